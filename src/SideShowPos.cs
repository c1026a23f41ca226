/*
 * When the renderer becomes visible, calls the configured method on the receiver object.
 */
using UnityEngine;

public class SideShowPos : MonoBehaviour {

    public GameObject m_goRecver;
    public string m_sFunc;

void OnBecameVisible()
{
    // DontRequireReceiver makes a missing method name fail silently.
    m_goRecver.SendMessage(m_sFunc, SendMessageOptions.DontRequireReceiver);
}
}

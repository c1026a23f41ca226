/*
 * Deactivates its own object when OnCloseClick is called.
 */
using UnityEngine;

public class Pause : MonoBehaviour
{
    public void OnCloseClick( )
    {
        gameObject.SetActive( false );
    }
}

/*
 * Restarts a non-looping sprite animation every dur seconds, no matter how long the clip is, so a
 * longer clip is cut short.
 */
using UnityEngine;
using System.Collections;

public class SimpleAnimMng : MonoBehaviour
{
    private UISpriteAnimation usAnim;
    public float dur = 0.5f;

    void Start()
    {
        usAnim = this.GetComponent<UISpriteAnimation>();
        usAnim.loop = false;
        StartCoroutine(Process());
    }

    private IEnumerator Process()
    {
        while (true)
        {
            usAnim.Reset();
            yield return new WaitForSeconds(dur);
        }
    }
}

/*
 * Loops a sprite animation. Each cycle resets the UISpriteAnimation, waits 0.5 s, runs the "Mc"
 * animation clip at speed 1 for 0.2 s, freezes it at speed 0 and waits dur seconds.
 */
using UnityEngine;
using System.Collections;

public class McMove : MonoBehaviour {

    UISpriteAnimation usAnim;
    public float dur = 0.5f;

	// Use this for initialization
	void Start () {

        usAnim = GetComponent<UISpriteAnimation>();

        StartCoroutine(Process());
	}

    IEnumerator Process()
    {
        while (true)
        {
            usAnim.Reset();
            yield return new WaitForSeconds(0.5f);
            animation["Mc"].speed = 1;
            yield return new WaitForSeconds(0.2f);
            animation["Mc"].speed = 0;
            yield return new WaitForSeconds(dur);
        }
    }
}

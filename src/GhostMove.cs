/*
 * Restarts this object's sprite animation every dur seconds in an endless coroutine started from
 * Start.
 */
using UnityEngine;
using System.Collections;

public class GhostMove : MonoBehaviour {
	
	UISpriteAnimation usAnim;
	public float dur = 3;
	// Use this for initialization
	void Start () {
		usAnim = GetComponent<UISpriteAnimation>();
		StartCoroutine(Process());
	}
	
	IEnumerator Process () {
		while(true)
		{
			usAnim.Reset();
			yield return new WaitForSeconds(dur);
		}
	}
}

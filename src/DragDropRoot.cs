/*
 * Publishes the transform of the most recently awakened instance in the static root field.
 */
using UnityEngine;

public class DragDropRoot : MonoBehaviour {
	public static Transform root;
	void Awake () {
		root = transform;
	}
}

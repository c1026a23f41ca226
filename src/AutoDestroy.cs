/*
 * Removes its GameObject destroyTime seconds after the object starts.
 */
using UnityEngine;

public class AutoDestroy : MonoBehaviour {
    public float destroyTime = 0.0f;
    
    void Start () {
        Destroy(gameObject, destroyTime);
    }
    
    void Update () {
    }
}

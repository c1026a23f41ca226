/*
 * Pulses the sprite's brightness between 0.5 and 1 on a two-second cycle, at full alpha.
 */
using UnityEngine;

public class lavaLight : MonoBehaviour {

    public SpriteRenderer sr;
    private Color c = new Color(1, 1, 1, 1);

    void Start() {
        
    }

    void Update() {
        c.r = c.g = c.b = Mathf.PingPong(Time.time, 1f) * 0.5f + 0.5f;
        sr.color = c;
    }
}

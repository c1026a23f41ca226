/*
 * Shows the red point count with a pop-in size effect and drives a bar shader from points divided
 * by maxPoint. A negative count shows an infinity sign and leaves the bar untouched.
 */
using UnityEngine;
public class TextRedPoint : MonoBehaviour {
    private TextMesh tm;
    public SpriteRenderer sr;
    private float redPointShow;
	
	void Start () {
        tm = GetComponent<TextMesh>();
	}
	
	void Update () {
        if (GameSetting.attr.redPoint < 0) {
            tm.text = "∞";
        } else {
            if (tm.text != GameSetting.attr.redPoint.ToString()) {
                tm.text = GameSetting.attr.redPoint.ToString();
                // A new value pops to size 0.35 and shrinks at 0.4 per second back to 0.15, taking
                // 0.5 seconds.
                tm.characterSize = 0.35f;
            } else {
                if (tm.characterSize > 0.15f) {
                    tm.characterSize -= 0.4f * Time.deltaTime;
                } else {
                    tm.characterSize = 0.15f;
                }
            }
            if (GameSetting.attr.maxPoint > 0) {
                float ratio = (float)GameSetting.attr.redPoint / (float)GameSetting.attr.maxPoint;
                // The shown level drains toward a lower ratio at 0.03 per second and jumps at once
                // to a higher one: going from 0.5 to 0.3 takes about 6.7 seconds.
                if (redPointShow > ratio) {
                    redPointShow -= 0.03f * Time.deltaTime;
                } else {
                    redPointShow = ratio;
                }
                sr.material.SetFloat("_Value", ratio);
                sr.material.SetFloat("_Show", redPointShow);
            }
        }
    }
}

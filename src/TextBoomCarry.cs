/*
 * Shows capnum. At zero the text pulses between size 0.05 and 0.1 on a one-second cycle. Otherwise
 * each change pops it to 0.07, and it shrinks at 0.04 per second back to 0.05.
 */
using UnityEngine;
public class TextBoomCarry : MonoBehaviour {
    private TextMesh tm;
	
	void Start () {
        tm = GetComponent<TextMesh>();
	}
	
	void Update () {
        if (GameSetting.attr.capnum == 0) {
            tm.text = GameSetting.attr.capnum.ToString();
            tm.characterSize = (Mathf.PingPong(Time.time, 0.5f) * (0.1f)) + 0.05f;
        } else {
            if (tm.text != GameSetting.attr.capnum.ToString()) {
                tm.text = GameSetting.attr.capnum.ToString();
                tm.characterSize = 0.07f;
            } else {
                if (tm.characterSize > 0.05f) {
                    tm.characterSize -= 0.04f * Time.deltaTime;
                } else {
                    tm.characterSize = 0.05f;
                }
            }
        }
    }
}

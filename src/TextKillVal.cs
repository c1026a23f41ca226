/*
 * Shows killNum; each change pops the text to size 0.06, which then shrinks at 0.04 per second
 * back to 0.04 in half a second.
 */
using UnityEngine;
public class TextKillVal : MonoBehaviour {
    private TextMesh tm;
    void Start () {
        tm = GetComponent<TextMesh>();
    }
	
	void Update () {
        if (tm.text != GameSetting.attr.killNum.ToString()) {
            tm.text = GameSetting.attr.killNum.ToString();
            tm.characterSize = 0.06f;
        } else {
            if (tm.characterSize > 0.04f) {
                tm.characterSize -= 0.04f * Time.deltaTime;
            } else {
                tm.characterSize = 0.04f;
            }
        }
    }
}

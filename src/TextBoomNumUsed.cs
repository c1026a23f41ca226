/*
 * Shows bnum minus unum; each change of that difference pops the text to size 0.07, which shrinks
 * at 0.04 per second back to 0.05 over half a second.
 */
using UnityEngine;
public class TextBoomNumUsed : MonoBehaviour {
    private TextMesh tm;
	
	void Start () {
        tm = GetComponent<TextMesh>();
	}
	
	void Update () {
        if (tm.text != (GameSetting.attr.bnum - GameSetting.attr.unum).ToString()) {
            tm.text = (GameSetting.attr.bnum - GameSetting.attr.unum).ToString();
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

/*
 * Shows the player's speed; each change pops the text to size 0.07, which shrinks at 0.04 per
 * second to 0.05 in half a second.
 */
using UnityEngine;
public class TextPlayerSpeed : MonoBehaviour {
    private TextMesh tm;
    void Start () {
        tm = GetComponent<TextMesh>();
    }
    void Update () {
        if (tm.text != GameSetting.attr.speed.ToString()) {
            tm.text = GameSetting.attr.speed.ToString();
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

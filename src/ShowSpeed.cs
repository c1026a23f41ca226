/*
 * Each frame, while game info exists, writes the room's game speed as "X" followed by the value.
 */
using UnityEngine;
public class ShowSpeed : MonoBehaviour {
    private TextMesh tm;
    void Start() {
        tm = GetComponent<TextMesh>();
    }
    void Update() {
        if (GameSetting.attr.gameRoom.gameInfo != null) {
            tm.text = "X" + GameSetting.attr.gameRoom.gameInfo.speed.ToString();
        }
    }
}

/*
 * Shows a tool-used popup that fades and grows. ToolUsedShow resets it to full alpha and scale 1.
 * Update then removes 1 alpha and adds 1 scale per second, so after about one second it is
 * transparent at about twice its size.
 */
using UnityEngine;
public class ToolUsed : MonoBehaviour {
    public TextMesh tm;
    public SpriteRenderer sr;
    private bool isShow;
    private Color c;
    private float localScaleAdd;
    void Start() {
    }
    void Update() {
        if (isShow) {
            c.a -= Time.deltaTime;
            sr.color = c;
            tm.renderer.material.color = c;
            localScaleAdd += Time.deltaTime;
            transform.localScale = Vector3.one * (1 + localScaleAdd);
            if (c.a <= 0) {
                isShow = false;
            }
        }
    }
    public void ToolUsedShow(Sprite sp,string t) {
        sr.sprite = sp;
        tm.text = t;
        c = new Color(1, 1, 1, 1f);
        isShow = true;
        localScaleAdd = 0;
        transform.localScale = Vector3.one;
    }
}

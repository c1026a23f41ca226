using UnityEngine;

public class SpriteRendererCtrl : MonoBehaviour {

    public SpriteRenderer[] ctrlSpriteRenderers;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

    //控制SpriteRenderer color颜色
    public void CtrlColor(float r, float g, float b, float a) {
        // The same colour goes to every listed renderer; components run from 0 to 1, and a sets
        // opacity.
        Color c = new Color(r, g, b, a);
        foreach (SpriteRenderer tmp in ctrlSpriteRenderers) {
            tmp.color = c;
        }
    }
}

using UnityEngine;

public class SoundsOnOff : MonoBehaviour {
    public bool isMute;

	// Use this for initialization
	void Start () {
        // The sound preference is read only once, at Start.
        if (Global.getInstance().Prefs_SoundOn) {
            audio.enabled = true;
            audio.Play();
        } else {
            audio.enabled = false;
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

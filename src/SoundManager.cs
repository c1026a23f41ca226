/*
 * Plays effects and looping music through the attached AudioSource, gated by the sound and music
 * preferences. PlayLoopTime repeats a clip for a span of time through PlayInterval.
 */
using System.Collections;
using UnityEngine;
public class SoundManager : MonoBehaviour {
    // Use this for initialization
    void Start() {
        
    }
    
    // Update is called once per frame
    void Update() {
    }

    #region 循环播放声音
    public void PlayLoopTime(AudioClip c,float t) {
        if (Global.getInstance().Prefs_SoundOn)
            StartCoroutine(PlayInterval(c, t));
    }
    public void PlayOneShot(AudioClip c) {
        if (Global.getInstance().Prefs_SoundOn)
            audio.PlayOneShot(c);
    }
    private IEnumerator PlayInterval(AudioClip c,float t) {
        // A zero time becomes one clip length, giving one play. With a 1-second clip and t of 3,
        // plays start at 0, 1.1 and 2.2 seconds; at 3.3 the loop ends.
        if (t == 0) {
            t = c.length;
        }
		float st = Time.time;
		while(true) {
            float nt = Time.time;
            if (nt - st > t) {
                break;
            }
			PlayOneShot(c);
			yield return new WaitForSeconds(c.length + 0.1f);
		}
    }
    public void Play(AudioClip c, float v) {
        if (Global.getInstance().Prefs_MusicOn) {
            audio.clip = c;
            audio.loop = true;
            audio.volume = v;
            audio.Play();
        }
    }
    #endregion
}

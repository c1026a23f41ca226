/*
 * Start copies the stored sound and music settings into two toggles, and SetSound and SetMusic
 * write a toggle's value back and apply it.
 */
using UnityEngine;

public class SoundContainer : MonoBehaviour
{
    public UIToggle m_utlSound;
    public UIToggle m_utlMusic;
    public MainMenu m_MainMenu;
    private void Start()
    {
        m_utlSound.value = Global.getInstance().Prefs_SoundOn;
        m_utlMusic.value = Global.getInstance().Prefs_MusicOn;
    }

    public void SetSound()
    {
        Global.getInstance().Prefs_SoundOn = m_utlSound.value;
        Global.getInstance().UpdateSound();
    }

    public void SetMusic()
    {
        Global.getInstance().Prefs_MusicOn = m_utlMusic.value;
        // Music changes take effect through m_MainMenu.
        m_MainMenu.CheckAndPlay();
    }

}

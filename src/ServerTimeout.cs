/*
 * Tracks pending server requests by key, and each one gets its own hidden GameObject that calls
 * TimeoutDone unless ResetTimeout runs first. SetTimeout starts a timer, ResetTimeout cancels it
 * when a reply arrives, and a static dictionary maps keys to their timer objects. Timeouts are
 * counted across all keys. Only the third one in a row with no reply between them shows a restart
 * dialog, and its OK button quits the game.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Threading;

public class ServerTimeout : MonoBehaviour
{
    static ServerTimeout m_Instance;
    public static ServerTimeout instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = GameObject.FindObjectOfType(typeof(ServerTimeout)) as ServerTimeout;
                if (m_Instance == null)
                {
                    GameObject obj = new GameObject("_ServerTimeout");
                    DontDestroyOnLoad(obj);
                    m_Instance = obj.AddComponent<ServerTimeout>();
                }
            }
            return m_Instance;
        }
    }

    private string m_sKey = string.Empty;
    private static Dictionary<string, ServerTimeout> m_Dict = new Dictionary<string, ServerTimeout>();
    private static int m_iWaringCount = 0;
    private static int m_iWaringCountMax = 3;	// 连续（次数）request未网络响应，才触发通知

    /// <summary>
    /// Every timer object gets this on each scene load, and loading the main scene drops every
    /// pending timer without a dialog.
    /// </summary>
    private void OnLevelWasLoaded()
    {
        if (Loading.IsScence(Loading.Scences.SceneMain))
        {
            CancelInvoke("TimeoutDone");
            m_Dict.Remove(m_sKey);
            Destroy(this.gameObject);
            m_Instance = null;
        }
    }

    /// <summary>
    /// An already pending key is not restarted, and the object persists across scene loads until it
    /// fires, is reset, or the main scene loads.
    /// </summary>
    public static void SetTimeout(string strKey, float during = 3)
    {
        if (!m_Dict.ContainsKey(strKey))
        {
            GameObject obj = new GameObject("_ServerTimeout" + strKey);
            DontDestroyOnLoad(obj);
            ServerTimeout comp = obj.AddComponent<ServerTimeout>();
            comp.m_sKey = strKey;
            m_Dict.Add(strKey, comp);
            comp.Invoke("TimeoutDone", during);
        }
    }

    public static void ResetTimeout(string strKey)
    {
        if (m_Dict.ContainsKey(strKey))
        {
            m_Dict[strKey].CancelInvoke("TimeoutDone");
            Destroy(m_Dict[strKey].gameObject);
            m_Dict.Remove(strKey);
            m_iWaringCount = 0;
        }
    }

    public void TimeoutDone()
    {
        // With the maximum of 3, the first two timeouts only discard their timers, and the third
        // resets the counter and shows the dialog. Any ResetTimeout call in between sets the count
        // back to zero.
        if (++m_iWaringCount < m_iWaringCountMax)
        {
            m_Dict.Remove(m_sKey);
            Destroy(this.gameObject);
            return;
        }
        m_iWaringCount = 0;

        string sInfo = string.Empty;
        if (m_Dict.ContainsKey(m_sKey))
        {
            m_Dict.Remove(m_sKey);
            sInfo = Global.SetStrColor(Global.UlColor.Red, "(Err:") + Global.SetStrColor("ff9000", m_sKey) + Global.SetStrColor(Global.UlColor.Red, ")");
        }
        CommConfirmDlg comp = Global.ShowCommConfirm(null, Global.SetStrColor(Global.UlColor.Red, "网络连接超时!\n[-]重启游戏?"), sInfo);

        comp.OnOKCallBack = QuitGame;
        Destroy(this.gameObject);
    }

    private void Reconnect()
    {
        Global.Reconnect();
    }

    public void QuitGame()
    {
        OnApplicationQuit();
    }

    private void OnApplicationQuit()
    {
        MainSeverCOM.getInstance().quit();
        System.Threading.Thread.Sleep(2);
        Application.Quit();
    }
}

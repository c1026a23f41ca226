/*
 * Persistent server hub. The first read of instance creates a "_ServerMng" object kept across
 * scene loads, subscribes OnCallBack_Main to MainSeverCOM and schedules getUserMoney every 10 s
 * after a 10 s delay. Each server event resets the timeout for its command, is passed to
 * registered callbacks whose GameObjects still exist, and on CONNECTION_LOST unsubscribes and
 * quits. Send lazily creates one ServerSend.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ServerMng : MonoBehaviour
{
    private static ServerMng m_Instance;

    private static ServerSend m_ServerSendInstance;

    public class ServerMngData
    {
        public GameObject m_go;
        public delegateFunc m_Func;
        public ServerMngData(GameObject go, delegateFunc func)
        {
            m_go = go;
            m_Func = func;
        }

        public delegate void delegateFunc(com.nz.MServerEventArgs args);
    }

    public List<ServerMngData> m_ServerMngDataList = new List<ServerMngData>();

    public static ServerMng instance
    {
        get
        {
            if (m_Instance == null)
            {
                GameObject go = new GameObject("_ServerMng");
                // Keeps the hub alive through scene changes, so registered callbacks from later
                // scenes reach the same list.
                DontDestroyOnLoad(go);
                m_Instance = go.AddComponent<ServerMng>();
                m_Instance.Init();
            }

            return m_Instance;
        }
    }

    public static ServerSend Send
    {
        get
        {
            if (m_ServerSendInstance == null)
            {
                m_ServerSendInstance = new ServerSend();
            }

            return m_ServerSendInstance;
        }
    }

    /// <summary>
    /// Checks without creating, unlike instance.
    /// </summary>
    public static bool IsExist
    {
        get
        {
            return m_Instance != null;
        }
    }

    private void Init()
    {
        MainSeverCOM.getInstance().AddEventListen<com.nz.MServerEventArgs>(m_Instance.OnCallBack_Main);
        // Cancelling first keeps only one repeating schedule if Init runs again.
        this.CancelInvoke("RepeatCheck");
        this.InvokeRepeating("RepeatCheck", 10, 10);
    }

    /// <summary>
    /// 定期发送的包
    /// </summary>
    private void RepeatCheck()
    {
        Send.getUserMoney();
    }

    private void OnApplicationQuit()
    {
        MainSeverCOM.getInstance().RemoveEventListen<com.nz.MServerEventArgs>(m_Instance.OnCallBack_Main);

        //remove current instance
        m_Instance = null;

        //close
        MainSeverCOM.getInstance().quit();
        ConfAndroid.ndExit();
    }

    public void Add(GameObject go, ServerMngData.delegateFunc func)
    {
        foreach (var i in m_ServerMngDataList)
        {
            // Delegates are equal when they share method and target, so the same component cannot
            // register twice. The GameObject is not compared.
            if (object.Equals(i.m_Func, func))
            {
                return;
            }
        }

        m_ServerMngDataList.Add(new ServerMngData(go, func));
    }

    public void Run(com.nz.MServerEventArgs args)
    {
        // Removals are collected and applied after the loop, because changing a List during
        // foreach throws.
        List<ServerMngData> removeList = new List<ServerMngData>();
        foreach (var i in m_ServerMngDataList)
        {
            // Unity's null check is also true for destroyed GameObjects, so callbacks of destroyed
            // owners are skipped and removed.
            if (i.m_go != null)
            {
                i.m_Func(args);
            }
            else
            {
                removeList.Add(i);
            }
        }

        foreach (var i in removeList)
        {
            m_ServerMngDataList.Remove(i);
        }
    }

    private void OnCallBack_Main(com.nz.MServerEventArgs args)
    {
        byte cmd = args.cmd;
        object obj = args.data;
        string msg = args.msg;

        Debug.LogWarning("Lis ~ " + cmd + " " + msg);

        ServerTimeout.ResetTimeout(cmd.ToString());

        Run(args);

        switch (cmd)
        {
            case MsgType.CONNECTION_LOST:
                MainSeverCOM.getInstance().RemoveEventListen<com.nz.MServerEventArgs>(m_Instance.OnCallBack_Main);
                MainSeverCOM.getInstance().quit();
                break;
        }
    }
}

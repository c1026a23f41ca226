/*
 * Holds the login values used globally and a MonoBehaviour singleton for the main server
 * connection. ServerGlobal's static fields are null or 0 until something assigns them.
 * MainSeverCOM follows the same pattern as the game server component: InitServer sets ip and port
 * before Start creates and starts the server, and FixedUpdate pumps it. While SpeedCom.SeeSpeed is
 * on, Update runs a timed speed test and copies the result into SpeedCom.M_Speed. quit closes the
 * server and unregisters the singleton.
 */
using UnityEngine;
using com.nz.sfs;


//MainServerIP,MainServerPort,token,userid  服务器登陆全局均用这几个

public class ServerGlobal
{
    /// <summary>
    /// token
    /// </summary>
    public static string token;
    /// <summary>
    /// userid
    /// </summary>
    public static string userid;
    /// <summary>
    /// IP
    /// </summary>
    public static string MainServerIP;
    /// <summary>
    /// 端口
    /// </summary>
    public static int MainServerPort;
}



public class MainSeverCOM : MonoBehaviour, com.nz.ISingleton
{
    
    
	public com.nz.sfs.MainServer server;
	
	private double timeNum;
	private string ip = "203.0.113.41";
    private int port = 9933;
    public int udpateSpeed = 1;
    
	//在登陆时调用才有效
	public static void InitServer(string ip,int port)
	{
		// Start reads ip and port only once, so changes made after it has run do not reach the
		// running server.
		MainSeverCOM m= MainSeverCOM.getInstance();
		m.ip = ip;
		m.port = port;
	}
	// Use this for initialization
	void Start () {
		server = new com.nz.sfs.MainServer(ip, port);
		server.Start();
	}
	// Update is called once per frame
	void Update () {
        if (SpeedCom.SeeSpeed)
        {
            timeNum += Time.deltaTime;
            // With udpateSpeed 1, a test is sent on the first frame after more than one second has
            // built up, and the timer then restarts at 0.
            if (timeNum > this.udpateSpeed)
            {
                timeNum = 0;
                SpeedTest();
            }
            if (server != null && server.isLogin)
            {
                // Copied on every frame while logged in, not only when a test is sent.
                SpeedCom.M_Speed = server.speed;
                
            }
        }
	}
    public void SpeedTest()
    {
        if (server != null && server.isLogin)
        {
            print("查询速度....");
            server.sendSpeedTest();
        }
    }
    
	void FixedUpdate()
    {
        // Relies on Start having already created server.
        server.Update();
    }

	public static MainSeverCOM getInstance()
	{
		return com.nz.Singleton.getInstance("MainSeverCOM") as MainSeverCOM;
	}
	
	public void AddEventListen<T>(com.nz.EventManager.EventDelegate<T> listener) where T : com.nz.EventArgs
	{
		com.nz.EventManager.Instance.AddListener<T> (listener);
	}
	
	public void RemoveEventListen<T>(com.nz.EventManager.EventDelegate<T> listener) where T : com.nz.EventArgs
	{
		com.nz.EventManager.Instance.RemoveListener<T> (listener);
	}
	public void quit()
	{
		if (server!=null) {
			server.quit();
		}
        // Removes the registration under the same key that getInstance looks up.
        com.nz.Singleton.RemoveInstance("MainSeverCOM");
    }
}

/*
 * A MonoBehaviour singleton that owns one GameServer connection. InitServer must run before Start,
 * because Start builds and starts the server from the stored ip and port. FixedUpdate pumps the
 * server each physics step. While SpeedCom.SeeSpeed is on, Update runs a speed test every
 * udpateSpeed seconds and copies the server's speed into SpeedCom.G_Speed.
 */
using UnityEngine;
using com.nz.sfs;


public class GameServerCOM : MonoBehaviour, com.nz.ISingleton {

	public com.nz.sfs.GameServer server;
	private double timeNum;
	private string ip = "203.0.113.41";
    private int port = 9943;
    public int udpateSpeed = 1;
	/// <summary>
	/// Writes into the singleton's fields, and Start reads them only once, so a call made after
	/// Start does not change the live connection.
	/// </summary>
	public static void InitServer(string ip,int port)
	{
		GameServerCOM m= GameServerCOM.getInstance();
		m.ip = ip;
		m.port = port;
	}
	// Use this for initialization
	void Start () {
		server = new com.nz.sfs.GameServer(ip, port);
		server.Start();
	}
	
	// Update is called once per frame
	void Update () {
        if (SpeedCom.SeeSpeed)
        {
            timeNum += Time.deltaTime;
            // With udpateSpeed 1 and frames of about 0.0167 s, timeNum passes 1 after roughly 60
            // frames; resetting to 0 drops the overshoot.
            if (timeNum > this.udpateSpeed)
            {
                timeNum = 0;
                SpeedTest();
            }
            if (server != null && server.isLogin)
            {
                SpeedCom.G_Speed = server.speed;
            }
        }
	}
	public void SpeedTest()
	{
		if (server != null && server.isLogin)
		{
			server.sendSpeedTest();
		}
	}

    void FixedUpdate()
    {
        // Relies on Start having already created server.
        server.Update();
    }

	public static GameServerCOM getInstance()
	{
		com.nz.ISingleton si = com.nz.Singleton.getInstance("GameServerCOM");
		return si as GameServerCOM;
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

        // Uses the same key as getInstance, so a later getInstance call does not return this
        // removed entry.
        com.nz.Singleton.RemoveInstance("GameServerCOM");
    }



}

/*
 * A MonoBehaviour singleton that handles login over a UDPSocket. Each login variant opens a new
 * socket to the given address and calls connect with a channel tag plus a credential string,
 * building some of these strings by joining parts with underscores. FixedUpdate pumps the socket
 * while one exists. DisConnect closes it and unregisters the singleton, and it also runs when the
 * application quits.
 */
using UnityEngine;
using com.nz;
public class LoginSeverCOM : MonoBehaviour, com.nz.ISingleton
{
	UDPSocket loginserver;
	
	private void Start()
	{
    }

	public static LoginSeverCOM getInstance()
	{
		return com.nz.Singleton.getInstance("LoginSeverCOM") as LoginSeverCOM;
	}

	public void DisConnect()
	{
        closeLoginServer();
        com.nz.Singleton.RemoveInstance("LoginSeverCOM");
    }
    public void InitServer()
    {
        // Only makes sure the singleton exists; the returned instance is discarded.
        com.nz.Singleton.getInstance("LoginSeverCOM");

    }
    public void login(string name, string pwd, string _ip, int _port)
    {
        loginserver = new UDPSocket(_ip, _port);
        // Tag "0" sends the name and password as given.
        loginserver.connect("0",name, pwd);
    }

    public void login360(string uid, string _ip, int _port)
    {
        loginserver = new UDPSocket(_ip, _port);
        loginserver.connect("360", uid, string.Empty);
    }

    public void loginDangLe(string mid, string token, string _ip, int _port)
    {
        loginserver = new UDPSocket(_ip, _port);
        // For mid "a" and token "b" the credential is "a_b", with an empty password.
        loginserver.connect("dangle", mid + "_" + token, string.Empty);
    }



    public void login91(string uin, string sessionid,string name, string _ip, int _port)
    {
        loginserver = new UDPSocket(_ip, _port);
        // Three parts are joined, so the credential becomes "uin_sessionid_name".
        loginserver.connect("91", uin + "_" + sessionid+"_"+name, string.Empty);
    }	
	public void closeLoginServer()
	{
	    if(loginserver != null)
	    {
			loginserver.Closed();
	        // Clearing the field stops FixedUpdate from pumping a closed socket.
	        loginserver = null;
	    }
	}
	
	void FixedUpdate()
    {
        if (loginserver != null)
        {
            loginserver.Update();
        }
    }
	
	public void AddEventListen<T>(com.nz.EventManager.EventDelegate<T> listener) where T : com.nz.EventArgs
	{
		com.nz.EventManager.Instance.AddListener<T> (listener);
	}
	
	public void RemoveEventListen<T>(com.nz.EventManager.EventDelegate<T> listener) where T : com.nz.EventArgs
	{
		com.nz.EventManager.Instance.RemoveListener<T> (listener);
	}

    private void OnApplicationQuit()
    {
        DisConnect();
    }
}

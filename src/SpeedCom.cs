/*
 * Measures frames per second over real time and draws the result in red, together with two static
 * millisecond values M_Speed and G_Speed that this class only reads, while SeeSpeed is true. Awake
 * copies the inspector flag SetSeeSpeed into the static SeeSpeed and keeps the object across scene
 * loads.
 */
using UnityEngine;
using System.Net.Sockets;
using com.obsarix.proto;
using com.nz;

public class SpeedCom : MonoBehaviour {

	public float updateInterval = 0.5f;
	
	private double lastInterval;
	
	private int frames;
	
	private double fps;


	public static long M_Speed = 0;
	
	public static long G_Speed = 0;
	
	public static bool SeeSpeed = false;

	public bool SetSeeSpeed = true;
	
	void Awake(){
		GameObject.DontDestroyOnLoad( this.gameObject );
		
		SeeSpeed = SetSeeSpeed;
	}

	// Use this for initialization

	void Start () {

		lastInterval = Time.realtimeSinceStartup ;
		
		frames = 0;
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		++frames;
		
		float timeNow = Time.realtimeSinceStartup;
		
		if (timeNow > lastInterval + updateInterval) 
		{
			
			// Example: 31 frames over 0.52 seconds gives about 59.6.
			fps = frames / (timeNow - lastInterval);
			
			frames = 0;
			
			lastInterval = timeNow;

		}
		
	}

	
	void OnGUI ()
	{
		if (!SeeSpeed) return;
		
		GUIStyle fontStyle = new GUIStyle();
		
		fontStyle.normal.textColor = Color.red;	
		
		fontStyle.fontSize = 30;
	
		GUILayout.Label( "FPS:" + fps.ToString("f2"), fontStyle);
		
		GUILayout.Label( "M_S:" + M_Speed + " ms",fontStyle);
		
		GUILayout.Label( "G_S:" + G_Speed + " ms",fontStyle);
		
	}


}

/*
 * Guide step on the battle server list. If GetServerDone reports a positive count, the server
 * widgets' depth goes up by 300; otherwise it checks for server items. With no ServerInfoItem
 * present, the step hides and the dialog closes. Init runs the same check after three seconds, and
 * SetServerDone advances the guide.
 */
using UnityEngine;
public class GuideChooseServer : GuideContent 
{
	public GameObject m_goServerContainer;
	public BattleDlg m_BattleDlg;
	
	public override void OnAwake()
	{
		m_BattleDlg.GetServerDone = GetServerDone;
		m_BattleDlg.SetServerDone = SetServerDone;
	}
	
	public override void Init ()
	{
		print("GuideChooseServer Init");
		base.Init();
		Invoke("CheckServerForQuit", 3.0f);
	}
	
	private void ServerUpDepth()
	{
		UIWidget[] uiWidget = m_goServerContainer.GetComponentsInChildren<UIWidget>();
		
		for(int i = 0;i <uiWidget.Length;i++)
		{
			uiWidget[i].depth += 300;
		}
	}
	
	private void SetServerDone()
	{
		Debug.LogWarning("SetServerDone");
		m_BattleDlg.SetServerDone = null;
		GuideManager.ToNext();
		
	}
	
	/**
	 *已进战场人数
	 * 
	 */
	void GetServerDone(int num)
	{
		if (this.gameObject.activeSelf == false)
		{
			return;
		}
		Debug.LogWarning("GetServerDone="+num);
		// Clearing the callback makes only the first report count.
		m_BattleDlg.GetServerDone = null;
		if(num>0)
		{
			ServerUpDepth();
		}else{
			CheckServerForQuit();
		}
	}
	
	private void CheckServerForQuit()
	{
		ServerInfoItem serverItem = m_goServerContainer.GetComponentInChildren<ServerInfoItem>();
		Debug.LogWarning("CheckServerForQuit = "+ serverItem);
		if(serverItem== null)
		{
			Hide();
			m_BattleDlg.OnCloseClick();
		}
	}
}

/*
 * Fetches the user's game info from the main server: Login subscribes OnCallBack, sends one
 * GetGameUserInfo request and waits until the GETUSERGAMEINFO reply fills gameInfo. The other
 * methods forward requests to the main server, and a share-award reply shows the awarded money.
 */
using UnityEngine;
using System.Collections;
using com.obsarix.proto;
using com.nz;

public class GameServerCommunication {
	
	
	public bool isConn=false;
	public bool isGet=false;
	public GetGameUserInfoResp gameInfo;
	
	
	public void Communication(){
		
		// No connection is made here; isConn only records that OnCallBack is subscribed.
		isConn=true;
		MainSeverCOM.getInstance().AddEventListen<MServerEventArgs>(OnCallBack);
	}
	
	
	public  IEnumerator Login(){

		if(!isConn){
			Communication();
			yield return new WaitForEndOfFrame();
		}

		if(!isGet){
			// isGet stops a repeat request if Login runs again.
			isGet=true;
			MainSeverCOM.getInstance().server.GetGameUserInfo();
			yield return new WaitForEndOfFrame();
		}
		
		// This wait has no timeout or error exit; it ends only when gameInfo is set.
		while(gameInfo==null){
			yield return new WaitForEndOfFrame();
		}
		
	}
	
	private void OnCallBack(MServerEventArgs args){
		
		byte cmd = args.cmd;
		object data = args.data;
		string msg = args.msg;
		
		switch (cmd) {
		
		
			case MsgType.GETUSERGAMEINFO:
			{
				gameInfo = data as GetGameUserInfoResp;
			}
				break;
			case MsgType.USEDAOJU:
			{
				UseDaojuResp daojuResp = data as UseDaojuResp;
			}
				break;
			case MsgType.USERSHAREAWARD:
			{
				UserShareAwardResp userShareAwardResp = data as UserShareAwardResp;
				GameSetting.func.ShowMoney("恭喜你得到："+userShareAwardResp.money+"金币");
			}
				break;
		}//end of switch
		
	}//end of CallBack
	
	//////////////////////
	
	//////////////服务器通信
	
	public void getUserGameInfo(){
		
		MainSeverCOM.getInstance().server.GetGameUserInfo ();
	}


	public void useTool(int iid){
		MainSeverCOM.getInstance().server.UseDaoju (iid);
	}

	/**
	 * 发送广告使用信息
	 * type 道具类型
	 * starttime 开始使用时间
	 * endtime 结束使用时间
	 * state 成功状态
	 */
	public void sendUserFunInfo(int type,long starttime,long endtime,int state){
		
		MainSeverCOM.getInstance().server.sendUserFunInfo(type,starttime,endtime,state);

	}

	public void userShareAward(int type){
		MainSeverCOM.getInstance().server.userShareAward(type);
	}



	public void RemoveEventListen()
	{
		isConn=false;
		// Clearing isGet lets the next Login request again, but gameInfo is kept, so that Login's
		// wait ends at once.
		isGet=false;
		MainSeverCOM.getInstance().RemoveEventListen<MServerEventArgs>(OnCallBack);
		
	}
	//////////////通信结束
	
	public void Quit()
	{
		MainSeverCOM.getInstance().quit();
	}
	


}

/*
 * Connects to the game server, logs in and waits for the game info through three coroutines that
 * poll flags set by OnCallBack, the listener on the game server instance. They must run in order:
 * Login ends at once unless isConn is set, and GetGameInfo ends at once unless isConn and isLogin
 * are both set. OnCallBack also queues status text in tipsQueue and room messages in msgInfoQueue
 * for other code to drain. The action methods forward to the game server and FinishLevel to the
 * main server, while RemoveEventListen resets all state and detaches the listener.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.obsarix.proto;
using com.nz;
using com.nz.sfs;

public class GameRoomCommunication{

	public bool isConn=false;
	public bool isLogin=false;
	public bool isReady=false;
	public bool isError = false;

	public GameInfo gameInfo;

	public Queue<MsgInfo> msgInfoQueue = new Queue<MsgInfo>();
	public Queue<string> tipsQueue = new Queue<string>();

	private float waitTime=0f;

	
	public IEnumerator Communication(){

		// Only an unconnected instance initialises the server and subscribes; once isConn is set,
		// the loop below ends on its first check.
		if(!isConn){
			GameServerCOM.InitServer(Global.GameServerIP,Global.GameServerPort);
			GameServerCOM.getInstance().AddEventListen<GServerEventArgs>(OnCallBack);
		}

		while(!isConn&&!isError){

			// waitTime is summed once per frame; past 10 s (about 600 frames at 60 fps) isError is
			// set, which ends the loop.
			waitTime+=Time.deltaTime;
			
			//等待超时
			if(waitTime>10f){
				isError = true;
				tipsQueue.Enqueue("连接超时");
			}
			
			yield return new WaitForEndOfFrame();
		}
	}

	public IEnumerator Login(string name,string pwd,string roomName){

		if(!isConn) yield break;

		if(!isLogin){
			GameServerCOM.getInstance().server.login(name,pwd,roomName);
			yield return new WaitForEndOfFrame();
		}

		// There is no timeout here: the loop waits until a callback sets isLogin or isError.
		while(!isLogin&&!isError){
			yield return new WaitForEndOfFrame();
		}
	}

	public IEnumerator GetGameInfo(){//进入游戏房间后，第一时间获取GameInfo

		if(!isConn||!isLogin) yield break;

		// Only the CMD_INIT callback sets gameInfo; CMD_STARTGAME is where getGameInfo is
		// requested.
		while(gameInfo==null&&!isError){
			yield return new WaitForEndOfFrame();
		}
	}
	/////////////////////////////////////////
	/// <summary>
	/// 发送运动指令
	/// </summary>
	/// <param name="pos">玩家所在位置点</param>
	/// <param name="sendId">炸弹Id</param>
	/// <param name="dir">放炸弹的方向</param>
	public void SetUserPos(int pos,long sendId,int dir){
		GameServerCOM.getInstance().server.setUserPos(pos,sendId,dir);
	}//SetUserPos() End

	/// <summary>
	/// 发送繁殖炸弹指令
	/// </summary>
	/// <param name="pos">玩家所在位置点</param>
	public void SetUserBomb(int pos){
		GameServerCOM.getInstance().server.setBomb(pos);
	}//SetUserBomb() End

	/// <summary>
	/// 发送剪炸弹指令
	/// </summary>
	/// <param name="pos">玩家所在位置点</param>
	public void killUserBomb(int pos){
		GameServerCOM.getInstance().server.killBomb (pos);
	}//killUserBomb() End

	/// <summary>
	/// 发送炸弹死亡
	/// </summary>
	public void killUser(){
		GameServerCOM.getInstance().server.killUser();
	}//killUser() End

	/// <summary>
	/// 使用补给包
	/// </summary>
	/// <param name="pos">Position.</param>
	public void useSupplyBag(int pos){
		GameServerCOM.getInstance().server.useSupplyBag(pos);
	}

	/// <summary>
	/// 使用转头药水
	/// </summary>
	/// <param name="pos">Position.</param>
	public void useZhuanTou(int pos){
		GameServerCOM.getInstance().server.useZhuanTou (pos,0);
	}
	/// <summary>
	/// 使用保护罩
	/// </summary>
	/// <param name="time">Time.</param>
	public void useBaohu(long time){
		Debug.Log ("ssss"+time);
		GameServerCOM.getInstance().server.useBaohu (time);
	}
	/// <summary>
	/// 使用路障
	/// </summary>
	/// <param name="pos">Position.</param>
	public void useLuZhuang(int pos){
		GameServerCOM.getInstance().server.useLuZhuang (pos,0);
	}
	/// <summary>
	/// 使用拆弹器
	/// </summary>
	/// <param name="pos">Position.</param>
	public void useChaiDan(int pos){
		GameServerCOM.getInstance().server.useChaiDan (pos,0);
	}
	/// <summary>
	/// 使用绊倒香蕉
	/// </summary>
	/// <param name="pos">Position.</param>
	public void useBanana(int pos){
		GameServerCOM.getInstance().server.useBanana (pos,0);
	}
	/// <summary>
	/// 使用大西瓜
	/// </summary>
	/// <param name="pos">Position.</param>
	public void useWatermelon(int pos){
		GameServerCOM.getInstance().server.useWatermelon (pos,0);
	}
	/// <summary>
	/// 使用变形炸弹
	/// </summary>
	public void useBianxing(int uid){
		GameServerCOM.getInstance().server.useBianxing (uid);
	}
	/// <summary>
	/// 使用隐身器
	/// </summary>
	/// <param name="pos">Position.</param>
	public void useYinBaoQi(int pos){
		GameServerCOM.getInstance().server.useYinBaoQi(pos,0);
	}
	/// <summary>
	/// 使用探跳鞋
	/// </summary>
	/// <param name="pos">Position.</param>
	public void useTanTiaoXie(int pos){
		GameServerCOM.getInstance().server.useTanTiaoXie(pos,0);
	}
	/// <summary>
	/// 关闭关卡
	/// </summary>
	/// <param name="level">Level.</param>
	/// <param name="score">Score.</param>
	public void FinishLevel(int level,int score){
		// Sent over the main server connection rather than the game server one.
		MainSeverCOM.getInstance().server.addLevel(level,score);
	}
	/////////////////////////////////////////

	private void OnCallBack(GServerEventArgs args){
		
		byte cmd = args.cmd;
		object data = args.data;
		string msg = args.msg;
		
		switch (cmd) {
			case MsgType.NOTREADY:
			isReady=false;
			isError=true;
			tipsQueue.Enqueue("本局游戏已经开始,请稍后加入...");

			break;	

			// Game start marks every stage done at once and clears any earlier error.
			case MsgType.CMD_STARTGAME:
				isConn=true;
				isLogin=true;
				isReady=true;
				isError=false;
				GameServerCOM.getInstance().server.getGameInfo();
				tipsQueue.Enqueue("游戏准备完成");
			break;


		case MsgType.CONNECTION:
				isConn=true;
			tipsQueue.Enqueue("链接成功");	
			break;
			
		case MsgType.CONNECTION_LOST:
				isConn=false;
				isError=true;
			tipsQueue.Enqueue("链接失败");	
			break;
			
		case MsgType.ROOM_JOIN:
				isLogin=true;

				// isLogin was already set above, so Login stops waiting even on a nonzero code;
				// data must be a boxed int or the cast throws.
				if((int)data!=0)
				{
					tipsQueue.Enqueue("登录出错,错误号:"+data);	
				}
				else
				{
					tipsQueue.Enqueue("登录房间成功");	
				}
			break;			
			
			
		case MsgType.LOGIN:
				isLogin = true;
				tipsQueue.Enqueue("验证账号成功");
			break;
			
		case MsgType.LOGIN_ERROR:
				isLogin = false;
				isError=true;
				tipsQueue.Enqueue("验证账号失败");
			break;
			

		case MsgType.CMD_INIT:
				// as yields null for another type, which leaves GetGameInfo waiting.
				gameInfo = data as GameInfo;
				tipsQueue.Enqueue("收到游戏基础信息");
			break;

		case MsgType.CMD_MSG:
			{
				// mi may be null if data is not a MsgInfo; it is queued anyway.
				MsgInfo mi = data as MsgInfo; 
				msgInfoQueue.Enqueue(mi);
				}
			break;


		}//end of switch
		
	}//end of OnCallBack
	
	public void RemoveEventListen()
	{
		// Clearing isConn lets a later Communication call subscribe again; the new msgInfoQueue
		// means references to the old one stop receiving messages.
		isConn=false;
		isLogin=false;
		isError=false;
		isReady=false;
		gameInfo=null;
		waitTime=0f;
		msgInfoQueue=new Queue<MsgInfo>();
		GameServerCOM.getInstance().RemoveEventListen<GServerEventArgs>(OnCallBack);

	}
	//////////////通信结束
	
	public void Quit()
	{
		GameServerCOM.getInstance().quit();
	}
}

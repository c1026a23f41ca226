/*
 * Forwards each client request to the server connection and, for most requests, starts a
 * ServerTimeout keyed by that request's message type. A reply handler has to call
 * ServerTimeout.ResetTimeout with the same key string before the delay ends, or the attempt counts
 * as a timeout. InitServer calls a static method on MainSeverCOM, while every other method goes
 * through MainSeverCOM.getInstance().server. SaveTeach, clickBuyMoney, enterFightWait,
 * exitFightWait, sendUserFunInfo, setUserArea, userShareAward, userLuckyDraw, checkOrder, buyArm,
 * userLuckDrawPVP and checkPvpTime send without starting any timeout.
 */
using UnityEngine;

public class ServerSend
{
    /// <summary>
    /// Names for response codes, each taken from a MsgType constant; login is tied to
    /// MsgType.ROOM_JOIN, while the MsgType.LOGIN code sits under msgLogin.
    /// </summary>
    public enum MultResp : byte
    {
        InitServer = MsgType.CONNECTION,

        login = MsgType.ROOM_JOIN,
        CONNECT_FAIL = MsgType.CONNECTION_LOST, msgLogin = MsgType.LOGIN, msgLogin_Fail = MsgType.LOGIN_ERROR,
        BaseInfoResp = MsgType.BASE_INFO, GetEquipResp = MsgType.GET_EQUIP, GetShopItemListResp = MsgType.GETSHOPITEMLIST,
    }

    /// <summary>
    /// Only this method reaches MainSeverCOM statically; it starts no timeout.
    /// </summary>
    public void InitServer(string ip, int port)
    {
        MainSeverCOM.InitServer(ip, port);
    }

    public void login(string name, string token)
    {
        MainSeverCOM.getInstance().server.login(name, token);
        // Key is the text "login", not "6", so the reply side must reset with "login". It waits
        // 12 seconds instead of the usual 3.
        ServerTimeout.SetTimeout(ServerSend.MultResp.login.ToString(), 12);
    }

    /// <summary>
    /// Each timed request below passes the same key to SetTimeout that its reply side must later
    /// pass to ResetTimeout; a mismatch lets the timer fire even after the reply arrives.
    /// </summary>
    public void GetBaseInfo()
    {       
        MainSeverCOM.getInstance().server.GetBaseInfo();
        // SetTimeout does nothing while this key is still pending, so a second call within 3
        // seconds keeps the first deadline.
        ServerTimeout.SetTimeout(MsgType.BASE_INFO.ToString(), 3);        
    }

    /// <summary>
    /// 获取排行榜
    /// </summary>
    public void GetUserRank(int rankType, int startindex, int endindex)
    {
        MainSeverCOM.getInstance().server.GetUserRank(rankType, startindex, endindex);
        // The timeout key names only the message type, so rank requests for different ranges share
        // one pending timer.
        ServerTimeout.SetTimeout(MsgType.GET_USERRANK.ToString(), 3);
    }

    public void getServer(int i)
    {
        MainSeverCOM.getInstance().server.getServer(i);
        ServerTimeout.SetTimeout(MsgType.GET_SERVER.ToString(), 3);
    }

    public void getDaoju()
    {
        
        MainSeverCOM.getInstance().server.getDaoju();
        ServerTimeout.SetTimeout(MsgType.GET_DAOJU.ToString(), 3);
    }

    public void setDaoju(int index, int daoju)
    {
        
        MainSeverCOM.getInstance().server.setDaoju(index, daoju);
        ServerTimeout.SetTimeout(MsgType.SET_DAOJU.ToString(), 3);
    }

    /// <summary>
    /// The four item and count pairs are forwarded in order under one BUY_DAOJU timeout.
    /// </summary>
    public void buyDaoju(int daoju1, int num1, int daoju2, int num2, int daoju3, int num3, int daoju4, int num4)
    {
        MainSeverCOM.getInstance().server.buyDaoju(daoju1, num1, daoju2, num2, daoju3, num3, daoju4, num4);
        ServerTimeout.SetTimeout(MsgType.BUY_DAOJU.ToString(), 3);
    }

    public void getRoleInfo(int id)
    {
        MainSeverCOM.getInstance().server.getRoleInfo(id);
        ServerTimeout.SetTimeout(MsgType.GET_ROLE.ToString(), 3);
    }

    public void setRoleArm(int arm)
    {
        // Logs the requested value before sending.
        Debug.LogWarning("arm=" + arm);
        MainSeverCOM.getInstance().server.setRoleArm(arm);
        ServerTimeout.SetTimeout(MsgType.SET_ARM.ToString(), 3);
    }

    public void getEquip()
    {
        MainSeverCOM.getInstance().server.getEquip();
        ServerTimeout.SetTimeout(MsgType.GET_EQUIP.ToString(), 3);
    }

    public void setEquip(int index, int equipid)
    {
        MainSeverCOM.getInstance().server.setEquip(index, equipid);
        ServerTimeout.SetTimeout(MsgType.SET_EQUIP.ToString(), 3);
    }

    /// <summary>
    /// With startnum 0 and endnum 9, the range goes to the server unchanged, and the 3-second
    /// timeout is the same for any range size.
    /// </summary>
    public void getTeams(int startnum, int endnum)
    {
        MainSeverCOM.getInstance().server.getTeams(startnum, endnum);
        ServerTimeout.SetTimeout(MsgType.GET_TEAMS.ToString(), 3);
    }

    public void getTeamInfo(int tid)
    {
        MainSeverCOM.getInstance().server.getTeamInfo(tid);
        ServerTimeout.SetTimeout(MsgType.GET_TEAMINFO.ToString(), 3);
    }

    public void createTeam(string name, int pic)
    {
        MainSeverCOM.getInstance().server.createTeam(name, pic);

        ServerTimeout.SetTimeout(MsgType.CREATE_TEAM.ToString(), 3);
    }

    /// <summary>
    /// The key for leaving a team is QUIT_TEAM, so the reply side must reset that key.
    /// </summary>
    public void exitTeam()
    {
        MainSeverCOM.getInstance().server.exitTeam();

        ServerTimeout.SetTimeout(MsgType.QUIT_TEAM.ToString(), 3);
    }

    public void getTeamUser(int tid, int startNum, int endNum)
    {
        MainSeverCOM.getInstance().server.getTeamUser(tid, startNum, endNum);
        ServerTimeout.SetTimeout(MsgType.GET_TEAMUSER.ToString(), 3);
    }

    public void findTeam(string name)
    {
        MainSeverCOM.getInstance().server.findTeam(name);
        ServerTimeout.SetTimeout(MsgType.FIND_TEAM.ToString(), 3);
    }

    public void addFriend(int fid)
    {
        MainSeverCOM.getInstance().server.addFriend(fid);
        ServerTimeout.SetTimeout(MsgType.ADD_FRIEND.ToString(), 3);
    }

    /// <summary>
    /// Keyed by DEL_FRIEND, not a name built from this method.
    /// </summary>
    public void removeFriend(int fid)
    {
        MainSeverCOM.getInstance().server.removeFriend(fid);
        ServerTimeout.SetTimeout(MsgType.DEL_FRIEND.ToString(), 3);
    }

    public void getFriends(long rid, int startNum, int endNum)
    {
        MainSeverCOM.getInstance().server.getFriends(rid, startNum, endNum);
        ServerTimeout.SetTimeout(MsgType.GET_FRIENDS.ToString(), 3);
    }

    public void findFriend(string name)
    {
        MainSeverCOM.getInstance().server.findFriend(name);
        ServerTimeout.SetTimeout(MsgType.FIND_FRIEND.ToString(), 3);
    }

    public void joinTeam(int tid)
    {
        MainSeverCOM.getInstance().server.joinTeam(tid);
        ServerTimeout.SetTimeout(MsgType.JOIN_TEAM.ToString(), 3);
    }

    public void kickTeamUser(int rid)
    {
        MainSeverCOM.getInstance().server.kickTeamUser(rid);
        ServerTimeout.SetTimeout(MsgType.KICK_TEAMUSER.ToString(), 3);
    }

    /// <summary>
    /// Sent without a timeout, so a missing reply never adds to the consecutive-timeout count.
    /// </summary>
    public void SaveTeach(int teach)
    {
        MainSeverCOM.getInstance().server.SaveTeach(teach);
    }


    public void getLevel()
    {
        MainSeverCOM.getInstance().server.getLevel();
        ServerTimeout.SetTimeout(MsgType.GET_LEVEL.ToString(),3);
    }

    /// <summary>
    /// The GETSHOPITEMLIST key matches the value behind MultResp.GetShopItemListResp.
    /// </summary>
    public void getShopItemList()
    {
        MainSeverCOM.getInstance().server.getShopItemList();
        ServerTimeout.SetTimeout(MsgType.GETSHOPITEMLIST.ToString(),3);
    }

    public void getUserMoney()
    {
        MainSeverCOM.getInstance().server.getUserMoney();
        ServerTimeout.SetTimeout(MsgType.GETUSERMONEY.ToString(),3);
    }

    /// <summary>
    /// 发送点击获取金币的动作
    /// </summary>
    public void clickBuyMoney()
    {
        MainSeverCOM.getInstance().server.clickBuyMoney();
    }

    /// <summary>
    /// 进入等待战斗界面
    /// </summary>
    public void enterFightWait()
    {
        MainSeverCOM.getInstance().server.enterFightWait();
    }

    /// <summary>
    /// 退出等待战斗界面
    /// </summary>
    public void exitFightWait()
    {
        MainSeverCOM.getInstance().server.exitFightWait();
    }

    /// <summary>
    /// 发送用户功能的信息
    /// </summary>
    public void sendUserFunInfo(int type, long startTime, long endTime, int state)
    {
        MainSeverCOM.getInstance().server.sendUserFunInfo(type, startTime, endTime, state);
    }

    /// <summary>
    /// 保存地址信息
    /// </summary>
    public void setUserArea(string name,string area, string phonenum) 
    {
        MainSeverCOM.getInstance().server.setUserArea(name,area, phonenum);
    }

    /// <summary>
    /// 获取分享的奖励
    /// </summary>
    public void userShareAward(int type) 
    {
        MainSeverCOM.getInstance().server.userShareAward(type);
    }

    public void userLuckyDraw() 
    {
        MainSeverCOM.getInstance().server.userLuckyDraw();
    }

    /// <summary>
    /// The order string is passed through unchanged, and no timeout is set.
    /// </summary>
    public void checkOrder(string sOrder)
    {
        MainSeverCOM.getInstance().server.checkOrder(sOrder);
    }

    public void buyArm(int arm)
    {
        MainSeverCOM.getInstance().server.buyArm(arm);
    }

    //实时对战的一个转盘活动
    public void userLuckDrawPVP() 
    {
        MainSeverCOM.getInstance().server.userLuckDrawPVP();
    }

    //向服务器发送pvp转盘倒计时
    public void checkPvpTime() 
    {
        MainSeverCOM.getInstance().server.checkPvpTime();
    }

}

using UnityEngine;

/// <summary>
/// Thin wrapper over MainSeverCOM's server: each method sends one request, and most also arm a
/// ServerTimeout whose key is the string of the expected reply code. That timer is cleared only by
/// ServerTimeout.ResetTimeout with the identical key string.
/// </summary>
public class ServerSend
{
    /// <summary>
    /// Only login uses this enum, and its key is the member name, not the number.
    /// </summary>
    public enum MultResp : byte
    {
        InitServer = MsgType.CONNECTION,

        login = MsgType.ROOM_JOIN,
        CONNECT_FAIL = MsgType.CONNECTION_LOST, msgLogin = MsgType.LOGIN, msgLogin_Fail = MsgType.LOGIN_ERROR,
        BaseInfoResp = MsgType.BASE_INFO, GetEquipResp = MsgType.GET_EQUIP, GetShopItemListResp = MsgType.GETSHOPITEMLIST,
    }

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

    public void GetBaseInfo()
    {       
        MainSeverCOM.getInstance().server.GetBaseInfo();
        // The code becomes the decimal string "32". If that key is still pending, SetTimeout
        // ignores the call, so repeated requests neither restart nor extend the first timer.
        byte resp = 32;
        ServerTimeout.SetTimeout(resp.ToString(), 3);        
    }

    /// <summary>
    /// 获取排行榜
    /// </summary>
    public void GetUserRank(int rankType, int startindex, int endindex)
    {
        MainSeverCOM.getInstance().server.GetUserRank(rankType, startindex, endindex);
        byte resp = 33;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void getServer(int i)
    {
        MainSeverCOM.getInstance().server.getServer(i);
        byte resp = 11;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void getDaoju()
    {
        
        MainSeverCOM.getInstance().server.getDaoju();
        byte resp = 12;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void setDaoju(int index, int daoju)
    {
        
        MainSeverCOM.getInstance().server.setDaoju(index, daoju);
        byte resp = 13;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void buyDaoju(int daoju1, int num1, int daoju2, int num2, int daoju3, int num3, int daoju4, int num4)
    {
        MainSeverCOM.getInstance().server.buyDaoju(daoju1, num1, daoju2, num2, daoju3, num3, daoju4, num4);
        byte resp = 14;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void getRoleInfo(int id)
    {
        MainSeverCOM.getInstance().server.getRoleInfo(id);
        byte resp = 15;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void setRoleArm(int arm)
    {
        Debug.LogWarning("arm=" + arm);
        MainSeverCOM.getInstance().server.setRoleArm(arm);
        byte resp = 17;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void getEquip()
    {
        MainSeverCOM.getInstance().server.getEquip();
        byte resp = 18;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void setEquip(int index, int equipid)
    {
        MainSeverCOM.getInstance().server.setEquip(index, equipid);
        // Reply codes do not follow method order (setEquip uses 16, getEquip 18). The key must
        // match the reply code, not the call sequence.
        byte resp = 16;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void getTeams(int startnum, int endnum)
    {
        MainSeverCOM.getInstance().server.getTeams(startnum, endnum);
        byte resp = 23;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void getTeamInfo(int tid)
    {
        MainSeverCOM.getInstance().server.getTeamInfo(tid);
        byte resp = 24;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void createTeam(string name, int pic)
    {
        MainSeverCOM.getInstance().server.createTeam(name, pic);

        byte resp = 26;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void exitTeam()
    {
        MainSeverCOM.getInstance().server.exitTeam();

        byte resp = 27;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void getTeamUser(int tid, int startNum, int endNum)
    {
        MainSeverCOM.getInstance().server.getTeamUser(tid, startNum, endNum);
        byte resp = 28;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void findTeam(string name)
    {
        MainSeverCOM.getInstance().server.findTeam(name);
        byte resp = 25;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void addFriend(int fid)
    {
        MainSeverCOM.getInstance().server.addFriend(fid);
        byte resp = 20;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void removeFriend(int fid)
    {
        MainSeverCOM.getInstance().server.removeFriend(fid);
        byte resp = 21;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void getFriends(long rid, int startNum, int endNum)
    {
        MainSeverCOM.getInstance().server.getFriends(rid, startNum, endNum);
        byte resp = 19;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void findFriend(string name)
    {
        MainSeverCOM.getInstance().server.findFriend(name);
        byte resp = 22;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void joinTeam(int tid)
    {
        MainSeverCOM.getInstance().server.joinTeam(tid);
        byte resp = 31;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    public void kickTeamUser(int rid)
    {
        MainSeverCOM.getInstance().server.kickTeamUser(rid);
        byte resp = 30;
        ServerTimeout.SetTimeout(resp.ToString(), 3);
    }

    /// <summary>
    /// No timeout is armed here, so a missing reply triggers no warning. The same holds for every
    /// method below that does not call SetTimeout.
    /// </summary>
    public void SaveTeach(int teach)
    {
        MainSeverCOM.getInstance().server.SaveTeach(teach);
    }


    public void getLevel()
    {
        MainSeverCOM.getInstance().server.getLevel();
        byte resp = 34;
        ServerTimeout.SetTimeout(resp.ToString(),3);
    }

    public void getShopItemList()
    {
        MainSeverCOM.getInstance().server.getShopItemList();
        byte resp = 35;
        ServerTimeout.SetTimeout(resp.ToString(),3);
    }

    public void getUserMoney()
    {
        MainSeverCOM.getInstance().server.getUserMoney();
        byte resp = 36;
        ServerTimeout.SetTimeout(resp.ToString(),3);
    }

    /// <summary>
    /// 发送点击获取金币的动作
    /// </summary>
    public void clickBuyMoney()
    {
        // Fire-and-forget request with no timeout.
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

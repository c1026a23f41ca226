// Stand-in for ConfAndroid, the game's bridge to the Android platform SDKs (91, 360 and DangLe
// sign-in and billing, WeChat share, screenshots), not the SDKs themselves: those are services
// that are not rebuilt here. It answers the way the SDKs call back into the game, through
// UnitySendMessage (GameObject.Find(name).SendMessage(method, arg)): a sign-in code to
// Login.LoginCode, a billing result to StoreDlg.BuyRCode that is never paid, and a share result
// that is "not installed" unless a test sets ShareResult.
using System;
using System.IO;
using UnityEngine;

public static class ConfAndroid
{
    // Names of the objects the SDK callbacks are sent to: the scene objects holding Login,
    // StoreDlg, ShareLis (which hands the result on to an open ShareDlg) and GameFunction.
    public const string LoginObject = "Login";
    public const string StoreObject = "StoreDlg";
    public const string ShareObject = "ShareLis";
    public const string GameFunctionObject = "GameFunction";

    /// <summary>
    /// The share result every share answers with; only a test sets it to WX_Success.
    /// </summary>
    public static Global.ShareRespType ShareResult = Global.ShareRespType.WX_NoIstall;

    /// <summary>
    /// The device's data folder, with no trailing separator.
    /// </summary>
    public static string Path
    {
        get { return Application.persistentDataPath; }
    }

    public static string GetAndriodUuid()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }

    // The path is persistentDataPath already.
    public static void GetSDPath()
    {
    }

    // 91's exit dialog quits the game.
    public static void ndExit()
    {
        Application.Quit();
    }

    /// <summary>
    /// 91 and DangLe sign-in with the device's account. 91 answers "uin,session,nick" and DangLe
    /// "token,mid", the shapes their Login dialogs split.
    /// </summary>
    public static void Login()
    {
        string id = GetAndriodUuid();
        string session = Guid.NewGuid().ToString("N");
        if (Global.LoginType == Global.Login_Type.Pt91)
        {
            Send(LoginObject, "LoginCode", id + "," + session + "," + id);
        }
        else
        {
            Send(LoginObject, "LoginCode", session + "," + id);
        }
    }

    // 360 sign-in: the code is the device's account.
    public static void userLoging360()
    {
        Send(LoginObject, "LoginCode", GetAndriodUuid());
    }

    public static void LoginRequestInfo(string accessToken, string uid)
    {
    }

    public static void showSocial()
    {
    }

    public static void WXappIDinit(string appId)
    {
    }

    public static void Show91InfoTool()
    {
    }

    public static void Hide91InfoTool()
    {
    }

    // Billing: "1" is a failed payment, so nothing is ever paid.
    public static void Quick360Buy(string nick, string amount, string desc)
    {
        Send(StoreObject, "BuyRCode", "1");
    }

    public static void BuyFixed(float amount, string desc, string extra = "")
    {
        Send(StoreObject, "BuyRCode", "1");
    }

    public static void ShareFriend(string title, string content, string url)
    {
        Send(ShareObject, "OnWxShareResp", ((int)ShareResult).ToString());
    }

    public static void ShareGroup(string title, string content, string url)
    {
        Send(ShareObject, "OnWxShareResp", ((int)ShareResult).ToString());
    }

    /// <summary>
    /// Writes the result screenshot GameFunction waits for, a blank file, as the art is missing.
    /// </summary>
    public static void Screenshot()
    {
        File.WriteAllBytes(System.IO.Path.Combine(Application.persistentDataPath, "bombgameResult.png"), new byte[0]);
    }

    public static void GroupShare(int size, string path)
    {
        Send(GameFunctionObject, "OnWxShareResp", ((int)ShareResult).ToString());
    }

    // UnitySendMessage: a missing object or method is no error.
    static void Send(string name, string method, string arg)
    {
        GameObject go = GameObject.Find(name);
        if (go != null)
        {
            go.SendMessage(method, arg, SendMessageOptions.DontRequireReceiver);
        }
    }
}

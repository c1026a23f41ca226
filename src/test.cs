/*
 * Runs the game-room handshake as nested coroutines. Each later step first runs the one before it
 * when the matching flag on GameRoomCommunication is false. As a result, GetGameInfo can connect,
 * log in and fetch in one call. It then stores the fetched uid in GameSetting.attr.
 */
using UnityEngine;
using System.Collections;

public class test : MonoBehaviour {
    [SerializeField]
    private string room = "game1";
    [SerializeField]
    private string user = "test020";
    [SerializeField]
    private string pwd = "YOUR_PASSWORD";

    private GameRoomCommunication grc;
    private int i;
	// Use this for initialization
	void Start () {
	}
    void FixedUpdate() {
    }
	// Update is called once per frame
	void Update () {
	}
    void OnDisable() {
    }
    void OnApplicationQuit() {
    }


    //first
    private IEnumerator ConnGameRoom() {
        yield return StartCoroutine(grc.Communication());
    }
    //second
    private IEnumerator LoginGameRoom() {
        if (grc.isConn == false) {
            yield return StartCoroutine("ConnGameRoom");
        }
        yield return StartCoroutine(grc.Login(user, pwd, room));
    }
    //third
    private IEnumerator GetGameInfo() {
        if (grc.isLogin == false) {
            yield return StartCoroutine("LoginGameRoom");
        }
        yield return StartCoroutine(grc.GetGameInfo());
        GameSetting.attr.uid = grc.gameInfo.uid;
    }
}

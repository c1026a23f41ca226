/*
 * A mutable value type that holds one player's match state in plain public fields. It groups scene
 * and server references, audio clips, the user, pwd, room and filePath strings, queued joystick
 * vectors and button strings, a cols by rows size, a string-keyed dictionary of
 * GameObjectAttribute, stat counters, team scores, capability flags, profile fields and an
 * equipment list. It has no methods, so every field keeps its default of zero, false or null until
 * other code sets it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.nz;

/// <summary>
/// As a struct, assigning or passing it copies every field, so changing an int or bool on a copy
/// leaves the original alone, while the queues, dictionary, list, arrays and object references stay
/// shared between the copies.
/// </summary>
public struct GameAttribute
{
    //main
    public Transform meTransform;
    public GameServerCommunication gameServer;
    public GameRoomCommunication gameRoom;
    public AudioClip[] bgAudioClips;
    public AudioClip[] seAudioClips;
    public float roomTime;
    //start data
    public string user;
    public string pwd;
    public string room;
    public string filePath;
    /// <summary>
    /// Both queues are null in a default instance and must be created before anything is enqueued.
    /// </summary>
    public Queue<Vector3> joystickQueues;
    public Queue<string> buttonQueues;

    public int cols;
    public int rows;
    /// <summary>
    /// Null by default, so lookups need the dictionary to be assigned first.
    /// </summary>
    public Dictionary<string, GameObjectAttribute> gameObjectDictionary;

    //item & info
    public int itemInfoIndex;

    //状态
    public int speed;
    /// <summary>
    /// A value and its base or max counterpart are separate ints here, and nothing in this struct
    /// keeps a value between its base and max.
    /// </summary>
    public int baseSpeed;
    public int maxSpeed;
    public int pow;
    public int basePow;
    public int maxPow;
    public int unum;
    public int bnum;
    public int baseBnum;
    public int maxBnum;
    public int capnum;
    public int maxCapnum;

    public int team;
    public int uid;
    public int bid;
    public int boomPos;
    public int home;
    public int enemyHome;
    public bool isPvP;
    public string tips;
    public bool isTipsOK;
    public int battle;
	public int target;//玩具获得
    public int complete;
    public int ultraCombo;
    public int conservationNum;
    public int conservationBuyNum;
    public bool isGameOver;
    public bool isGameStart;
    public bool isGamePause;
    public int killNum;
    public int helpNum;
    public int dieNum;

    public int redPoint;
    public int bluePoint;
    public int redCrystal;
    public int blueCrystal;
    public int redFlag;
    public int blueFlag;
    //目标分
    public int maxPoint;

    //局部--自身状态能力
    public bool canJump;
    public bool canHand;
    public bool canCut;
    public bool canExplode;
	public bool canBoom;
    //自身装备
    public int armId;
    /// <summary>
    /// 等级
    /// </summary>
    public string level;
    /// <summary>
    ///  经验等级
    /// </summary>
    public int lv;
    /// <summary>
    /// 区域
    /// </summary>
    public int area;
    /// <summary>
    /// 昵称
    /// </summary>
    public string nick;
    /// <summary>
    /// 血量
    /// </summary>
    public int health;

    public List<int> equips;
    public Camera mainCamera;
}

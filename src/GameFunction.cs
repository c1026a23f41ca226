/*
 * Runs one match scene, both for single-player story levels and for networked room battles. Awake
 * resets the shared GameSetting.attr state when the scene is SceneMain. Start launches LoadMap,
 * which downloads the level XML and builds the grid. After that, Update passes queued room
 * messages, story steps and one button press per frame to handlers. Grid objects are registered in
 * GameSetting.attr.gameObjectDictionary under a kind prefix plus a six-digit cell index, and
 * placement, emptiness checks and removal go through those keys. In PvP most bomb and tool actions
 * are sent to the room and take effect when its replies arrive; in PvE the same handlers are
 * called directly with locally built reply messages.
 */
using UnityEngine;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using System.Xml.Linq;

using com.obsarix.proto;

public partial class GameFunction : MonoBehaviour
{


#region Variable
	/// <summary>
	/// Result codes passed to ShowScore and GameResult. WR_WIN turns on the win panel. WR_FINBUTTON
	/// turns on the pause panel and hides the score panel. A literal 0 marks a loss and turns on
	/// the loss panel.
	/// </summary>
	const int WR_WIN = 1;
	const int WR_FINBUTTON = 2;

	private int[] warTools = new int[] {1,2,4,5,7,14,15,16,17,18,19};

	public AudioClip[] bgAudioClips;
	public AudioClip[] seAudioClips;
	/// <summary>
	/// Bomb buttons that DynamicLoadingHandle shows or hides together whenever it sets
	/// GameSetting.attr.canBoom for a spawned player.
	/// </summary>
	public GameObject[] boomButtons;
	/// <summary>
	/// Tool slots. The three slot buttons map to indices 0 to 2. A slot whose type is 0 counts as
	/// free, and ToolManagement and MyTool put new tools there.
	/// </summary>
	public ToolButton[] toolButtons;

	/// <summary>
	/// Share feedback objects. OnWxShareResp animates indices 0 to 2 by result code, and
	/// ShowMoneyOneShot animates index 3.
	/// </summary>
	public GameObject[] shareGameObject;
	public GameObject shareButtonGameObject;
	public GameObject shareLoadingGameObject;

	/// <summary>
	/// Prefab tables indexed from 1-based ids: roleObject and comObject by arm - 1, booms by bomb
	/// type - 1. Tiles are indexed by tile id, blocks by tile or node type, and hands by
	/// player.toDir.
	/// </summary>
	public Object[] roleObject;
	public Object[] comObject;
	public Object[] tiles;
	public Object[] blocks;
	public Object[] booms;
	public Object[] hands;

	/// <summary>
	/// Icon prefabs for the score bar. Index 0 is used for blue crystals, 1 for red crystals, 2 for
	/// blue flags and 3 for red flags, as AddNodeInfoBlock and AddNodeInfoFlag read them.
	/// </summary>
	public Object[] uiCrystalAndFlagObjects;

	public ToolUsed toolUsed;
	public Sprite[] toolSprites;
	public Sprite boomSprite;

	public GameObject[] battleIcons;
	public GameObject[] specialButton;

	public Object vortexObject;
	public Object toolObject;
	public Object boreObject;
	public Object messageObject;
	public Object tipsPointObject;

	/// <summary>
	/// Set to 0.5 in Awake. LoadMap multiplies each PvP cell's level value by it to get the tile's
	/// height.
	/// </summary>
	public float tierHeight;
	public GameObject radarPlaneGameObject;

	public Transform uiMessageTransform;
	public GameObject uiPlayingGameObject;
	public GameObject disconnectedGameObject;
	public Transform uiCrystalAndFlagTransform;
	public GameObject uiGameOverGameObject;

	/// <summary>
	/// Raw texts of the level, arm and item XML files. LoadConfig fills them, and any download that
	/// fails leaves its field null, which LoadMap checks before parsing.
	/// </summary>
	private string xmlMapResult;
	private string xmlArmResult;
	private string xmlItemResult;

	/// <summary>
	/// Parsed roots of the three XML texts. rootArmNode is searched for a g_arms element whenever a
	/// player or Com object is built.
	/// </summary>
	private XElement rootMapNode;
	private XElement rootArmNode;
	private XElement rootItemNode;

	public JumpShoe jumpShoe;
	public JoyStick joyStick;

	private static event AddToolDelegate OnAddToolEvent;
	private static void WhenAddTool(int val) {
		if (OnAddToolEvent != null) {
			OnAddToolEvent(val);
		}
	}

	/// <summary>
	/// Write-only hook: a positive value adds one tool of that type through ToolManagement, and
	/// zero or a negative value is ignored.
	/// </summary>
	public int OnAddTool {
		set {
			if (value > 0) {
				ToolManagement(value, true);
			}
		}
	}

	public TextMesh shareTextMesh;
	public TextMesh watermarkTextMesh;

	public void getBackScreen (string getscreen)
	{
		if (getscreen.Equals ("false")) {
		}

	}

	/// <summary>
	/// Counter that hands out uids in PvE. Every LoadPVEPlayer and LoadPVECom call takes the next
	/// value, so player and Com keys ("player" + uid) do not collide within a level.
	/// </summary>
	private int sysuid;
	private Role player;
	/// <summary>
	/// PvP only: the level's comma-separated tile types and tier values, one entry per cell,
	/// indexed by pos = row * cols + col.
	/// </summary>
	private string[] mapTileDatas;
	private string[] mapTierDatas;
	
	/// <summary>
	/// Seconds spent in a room error state. Update adds to it, and past 6 seconds it returns to the
	/// menu.
	/// </summary>
	private float disconnectedDeltaTime = 0f;
	/// <summary>
	/// gameTime counts seconds since the scene started and feeds the star rating. startTime holds
	/// the start in ticks for the server report in ShowScore.
	/// </summary>
	private float gameTime;
	private long startTime;

	/// <summary>
	/// Deferred LINQ queries over the level XML, assigned in LoadMap. Each enumeration runs the
	/// XElementTo* conversion again and builds new objects.
	/// </summary>
	private IEnumerable<Tile> sceneTile;
	private IEnumerable<DynamicObject> sceneDynamic;
	private IEnumerable<TargetAttribute> sceneWin;
	private IEnumerable<TargetAttribute> sceneLost;
	private IEnumerable<StoryAttribute> sceneStory;
	/// <summary>
	/// The story step now being performed. StoryInfoHandle compares it with the queue head by
	/// reference to tell when a new step has reached the front.
	/// </summary>
	private StoryAttribute currentStoryAttribute;

	public List<int> activeButtonList = new List<int>();
	/// <summary>
	/// Every state event recorded in PvE by DynamicObjectState. Entries are never removed, so the
	/// win and loss checks see the whole history of the match.
	/// </summary>
	public List<TargetAttribute> targetAttributeList = new List<TargetAttribute>();
	/// <summary>
	/// Pending story steps. The head is performed once and stays at the front until StoryInfoFinish
	/// dequeues it.
	/// </summary>
	public Queue<StoryAttribute> sceneStoryQueue = new Queue<StoryAttribute>();
	/// <summary>
	/// Objects made for the current story step (message boxes, pointers). StoryInfoFinish destroys
	/// them.
	/// </summary>
	private List<GameObject> storyGameObjectList = new List<GameObject>();

	private Vector3 fixCameraVector3 = new Vector3(0f, 0f, -20f);
#endregion
	void Awake ()
	{
		// Outside SceneMain nothing is initialised and the loading scene is opened instead. Inside
		// it, this component registers as GameSetting.func, so other components can call
		// PosToVector3 and the other helpers through it.
		if(Loading.IsScence(Loading.Scences.SceneMain)){
			GameSetting.func = this;
			uiGameOverGameObject.SetActive(false);
			
			tierHeight = 0.5f;
			// Gives activeButtonList three zero entries.
			activeButtonList.AddRange(new int[3]);
			
			// Resets every per-match value on the shared attribute object and creates new server
			// and room connection objects, so counters, queues and registered objects start fresh
			// each match.
			GameSetting.attr.joystickQueues = new Queue<Vector3>();
			GameSetting.attr.buttonQueues = new Queue<string>();
			GameSetting.attr.gameObjectDictionary = new Dictionary<string, GameObjectAttribute>();
			GameSetting.attr.meTransform = transform;
			GameSetting.attr.equips = new List<int>();
			GameSetting.attr.gameServer = new GameServerCommunication();
			GameSetting.attr.gameRoom = new GameRoomCommunication();
			GameSetting.attr.tips = string.Empty;
			GameSetting.attr.redPoint = GameSetting.attr.bluePoint = 0;
			GameSetting.attr.area = 0;
			GameSetting.attr.complete = 0;
			GameSetting.attr.target = 0;
			GameSetting.attr.blueCrystal = 0;
			GameSetting.attr.redCrystal = 0;
			GameSetting.attr.killNum = 0;
			GameSetting.attr.dieNum = 0;
			GameSetting.attr.helpNum = 0;
			GameSetting.attr.health = 0;
			GameSetting.attr.bid = 0;
			GameSetting.attr.boomPos = -1;
			GameSetting.attr.isGamePause = false;
			GameSetting.attr.isGameOver = false;
			GameSetting.attr.isGameStart = false;
			GameSetting.attr.canJump = false;
			GameSetting.attr.canHand = false;
			GameSetting.attr.canCut = false;
			GameSetting.attr.canExplode = false;
			GameSetting.attr.isTipsOK = false;
			// Bomb placing starts enabled. A PvE dynamic object marked "player" can switch it off
			// in DynamicLoadingHandle.
			GameSetting.attr.canBoom = true;
		} else {
			Application.LoadLevelAsync("loading");
		}
	}
	/// <summary>
	/// Handles the share result code. Any code puts the share button back. "1" plays the first
	/// animation and asks the game server for the group share award. "3" plays the third animation,
	/// and any other code plays the second.
	/// </summary>
	public void OnWxShareResp(string code){
		shareButtonGameObject.SetActive(true);
		if(code.Equals("1")){
			shareGameObject[0].animation.Play();
			GameSetting.attr.gameServer.userShareAward((int)ShareLis.ShareType.Group);
		}else if(code.Equals("3")){
			shareGameObject[2].animation.Play();
		}else{
			shareGameObject[1].animation.Play();
		}
	}
	/// <summary>
	/// Shows the given text on shareTextMesh, then plays the fourth share animation 1.2 seconds
	/// later. The coroutine is started by its name string.
	/// </summary>
	public void ShowMoney(string m){
		shareTextMesh.text = m;
		StartCoroutine("ShowMoneyOneShot");
	}
	private IEnumerator ShowMoneyOneShot()
	{
		yield return new WaitForSeconds(1.2f);
		shareGameObject[3].animation.Play();
	}
	/// <summary>
	/// Detaches from whichever connection is live. In PvP, if the room is connected, logged in or
	/// ready, the room's listeners are removed and the room is quit. Otherwise, a connected game
	/// server only has its listeners removed. GameSetting.func is only set after Awake in
	/// SceneMain, so outside that scene nothing happens.
	/// </summary>
	public void QuitGame() {
		
		if(GameSetting.func != null) {
			if(GameSetting.attr.isPvP && (GameSetting.attr.gameRoom.isConn || GameSetting.attr.gameRoom.isLogin || GameSetting.attr.gameRoom.isReady)) {
				GameSetting.attr.gameRoom.RemoveEventListen();
				GameSetting.attr.gameRoom.Quit();
			} else if(GameSetting.attr.gameServer.isConn) {
				GameSetting.attr.gameServer.RemoveEventListen();
			}
		}
	}

	void Start ()
	{	
		// The start ticks are taken before loading, so the duration reported in ShowScore includes
		// map loading.
		startTime = System.DateTime.Now.Ticks;
		// Map loading and the cleanup of the old share screenshot only start when the room object
		// is not already connected.
		if(!GameSetting.attr.gameRoom.isConn) {

			StartCoroutine("LoadMap");
			StartCoroutine("CleanGroupShare");
		}
		ConfAndroid.GetSDPath();
	}

	void Update ()
	{
		// Grows every frame, paused or not, and is only read by the time-based star rating.
		gameTime += Time.deltaTime;

		if(GameSetting.attr.isGameStart) {
			if(GameSetting.attr.isPvP) {
				// MsgInfoHandle drains the whole room queue, so every reply received so far is
				// applied this frame.
				if(GameSetting.attr.gameRoom.msgInfoQueue.Count > 0) {
					MsgInfoHandle();
				}
			} else {
				// Only the head step is handled. StoryInfoHandle does nothing more until the head
				// changes.
				if(sceneStoryQueue.Count > 0) {
					StoryInfoHandle();
				}
			}

			// At most one queued button press is handled per frame.
			ButtonQueuesDequeue();
		}

		// While the room reports an error in PvP, the disconnected panel is shown every frame.
		// Once more than 6 seconds have built up, the timer goes back to 0 and ToMainMenu leaves
		// for the Battle scene.
		if(GameSetting.attr.gameRoom.isError && GameSetting.attr.isPvP) {
			disconnectedDeltaTime += Time.deltaTime;
			if(disconnectedDeltaTime > 6f) {
				disconnectedDeltaTime = 0f;
				ToMainMenu();
			}
			disconnectedGameObject.SetActive(true);
		
		}
	}

	/// <summary>
	/// Closes both the server connection and the room connection when the application exits.
	/// </summary>
	void OnApplicationQuit() {
		GameSetting.attr.gameServer.Quit();
		GameSetting.attr.gameRoom.Quit();
	}

	private void ShowScore(int wrl)
	{
		// Report value: lv + 1000, plus another 1000 in PvP. Level 7 gives 1007 in PvE and 2007 in
		// PvP. It is sent with the start and end ticks and the result code, including for a pause
		// (WR_FINBUTTON).
		int va = GameSetting.attr.lv + 1000;
		if(GameSetting.attr.isPvP) {
			va += 1000;
		}
		GameSetting.attr.gameServer.sendUserFunInfo(va, startTime, System.DateTime.Now.Ticks, wrl);

		if(wrl == WR_WIN && !GameSetting.attr.isPvP) {
			Global.LastPassLevel = GameSetting.attr.lv;
			// Stars for a PvE win start at 1. With health > 0, leftHp = health - dieNum, and
			// ratios above 0.5 and above 0.85 each add a star (both checks are strict). Health 10
			// with 1 death gives 0.9 and 3 stars, 4 deaths give 0.6 and 2 stars, and 5 deaths give
			// exactly 0.5 and 1 star. With health 0, time decides: under 30 seconds gives 3 stars,
			// 30 to 60 seconds gives 2, and slower gives 1.
			int stars = 1;
			if(GameSetting.attr.health > 0) {
				int leftHp = GameSetting.attr.health - GameSetting.attr.dieNum;
				if((float)leftHp / GameSetting.attr.health > 0.5f) {
					stars++;
				}
				if((float)leftHp / GameSetting.attr.health > 0.85f) {
					stars++;
				}
			} else {
				if(gameTime < 30f){
					stars++;
				}
				if(gameTime < 60f){
					stars++;
				}
			}
			// Sent through the room object even in PvE, with the level number and the stars.
			GameSetting.attr.gameRoom.FinishLevel(GameSetting.attr.lv, stars);
		}

		// Builds the local result. "my" comes from the match counters, f1 starts as a copy of the
		// local player, and f2 and f3 start empty, so the local player competes for the top three.
		GameResultMsg msg = new GameResultMsg();
		msg.win = wrl;
		msg.f1 = new ResultInfo();
		msg.f2 = new ResultInfo();
		msg.f3 = new ResultInfo();
		msg.my = new ResultInfo();
		msg.my.kill = GameSetting.attr.killNum;
		msg.my.arm = GameSetting.attr.armId;
		msg.my.del = GameSetting.attr.dieNum;
		msg.my.name = GameSetting.attr.nick;
		msg.f1.kill = msg.my.kill;
		msg.f1.arm = msg.my.arm;
		msg.f1.del = msg.my.del;
		msg.f1.name = msg.my.name;
		msg.myRank = 0;
		GameObject comsGameObject = GameObject.Find ("Coms");
		Com[] cs = comsGameObject.GetComponentsInChildren<Com> ();
		// For each Com: myRank counts only Coms with strictly more kills, so ties do not push the
		// local player down, and GameResult shows myRank + 1. A Com beating f3 replaces it, then
		// swaps bubble it up past f2 and f1. With local kills 2 and Coms with 5 and 3, the result
		// is f1 = 5, f2 = 3, f3 = local 2, and the shown rank is 3.
		foreach (Com c in cs) {
			if(c.kill > msg.my.kill) {
				msg.myRank++;
			}
			if (c.kill > msg.f3.kill) {
				msg.f3.kill = c.kill;
				msg.f3.arm = c.userInfo.arm;
				msg.f3.del = c.die;
				msg.f3.name = c.userInfo.name;
			}
			if(msg.f3.kill > msg.f2.kill) {
				ResultInfo r3 = msg.f3;
				msg.f3 = msg.f2;
				msg.f2 = r3;
			}
			if(msg.f2.kill > msg.f1.kill) {
				ResultInfo r2 = msg.f2;
				msg.f2 = msg.f1;
				msg.f1 = r2;
			}
		}
		
		GameResult(msg);
	}

	/// <summary>
	/// Pause button. It opens the result panel in pause mode (and reports through ShowScore) only
	/// while the match is not already over.
	/// </summary>
	private void FinishMenu() {
		if(!GameSetting.attr.isGameOver) {
			ShowScore(WR_FINBUTTON);
		}
	}

	private void ToReset()
	{
    // Opens the loading scene, then starts loading SceneMain asynchronously to restart the level.
    Application.LoadLevel("loading");
    Application.LoadLevelAsync("SceneMain");
	}

	/// <summary>
	/// Hides the result panel and resumes play. isGameOver is cleared too, so a match ended by a
	/// pause can go on.
	/// </summary>
	private void ToStart()
	{
		uiPlayingGameObject.SetActive(true);
		uiGameOverGameObject.SetActive(false);
		GameSetting.attr.isGamePause = false;
		GameSetting.attr.isGameOver = false;
	}

	public void ToMainMenu()
	{
		// Connections are detached before leaving. PvP then returns to the Battle scene and PvE to
		// the Adventure scene.
		QuitGame();
		
		if(GameSetting.attr.isPvP) {
			Loading.LoadScence(Loading.Scences.Battle, true);
		} else {
			Loading.LoadScence(Loading.Scences.Adventure, true);
		}
	}

	/// <summary>
	/// Buttons are consumed even when ignored. They are ignored while the player is in the
	/// Transparent state.
	/// </summary>
	private void ButtonQueuesDequeue()
	{
		if(GameSetting.attr.buttonQueues.Count > 0) {
			// The press is removed from the queue before the state check, so presses made while
			// the player is Transparent are dropped. player must already exist, because InitPlayer
			// is where it is set.
			string val = GameSetting.attr.buttonQueues.Dequeue();
			if(player.roleState != Role.RoleState.Transparent) {
				switch(val) {
					case "button_0x1_tool_click":
						UserPutBag();
						break;
					// Manual detonation: UserDetonator(false) looks for the player's oldest own
					// bomb but only sets it off for arm 2.
					case "button_0x2_tool_click":
						UserDetonator(false);
						break;
					case "button_boom_click":
						UserBoom(false);
						break;
					// Each slot button uses whatever tool type that slot holds at the moment of
					// the press.
					case "button_01_tool_click":
						UserTool(toolButtons[0].type);
						break;
					case "button_02_tool_click":
						UserTool(toolButtons[1].type);
						break;
					case "button_03_tool_click":
						UserTool(toolButtons[2].type);
						break;
					// Pause opens the result panel in pause mode. Exit and close both leave for
					// the menu.
					case "button_pause_click":
						FinishMenu();
						break;
					case "button_exit_click":
						ToMainMenu();
						break;
					case "button_close_click":
						ToMainMenu();
						break;
					case "button_reset_click":
						ToReset();
						break;
					case "button_start_click":
						ToStart();
						break;
					case "button_share_click":
						ToShare();
						break;
					case "button_map_zoomin":
						player.ToZoom(true);
						break;
					case "button_map_zoomout":
						player.ToZoom(false);
						break;
					// Closes the current story step, so the next queued step can be performed on
					// the next frame.
					case "msg_info_click":
						StoryInfoFinish();
						break;
				}
			}
		}
	}

	/// <summary>
	/// Starts a share: the button is hidden and the loading indicator shown until the watermark
	/// text is ready.
	/// </summary>
	private void ToShare() {

		shareButtonGameObject.SetActive(false);
		shareLoadingGameObject.SetActive(true);

		StartCoroutine("LoadWaterMarkConfig");
	}

	private IEnumerator LoadWaterMarkConfig() {

		// Reads the watermark text from the "data" child of WaterMark.xml on Global.DownHttp. If
		// the request fails, a fixed fallback text is used.
		string urlMap = string.Format("http://{0}/boomXml/WaterMark.xml", Global.DownHttp);
		WWW wwwMap = new WWW(urlMap);
		yield return wwwMap;
		if(wwwMap.error == null) {
			XElement rootNode = XElement.Load(new StringReader(wwwMap.text));
			XElement watermarkData = rootNode.Element("data");
			watermarkTextMesh.text = watermarkData.Value;
		} else {
			watermarkTextMesh.text = "爆爆联盟！BOOM！BOOM！BOOM！";
		}
		wwwMap.Dispose();
		wwwMap = null;

		// The loading indicator is hidden before the screenshot is requested, and the watermark
		// text is still set while the capture is taken.
		shareLoadingGameObject.SetActive(false);

		ConfAndroid.Screenshot();

		yield return StartCoroutine("WaitGroupShare");
	}
	
	private IEnumerator WaitGroupShare()
	{
		// Keeps asking for a screenshot once per frame until bombgameResult.png exists in
		// persistentDataPath. The watermark is cleared only after that, so it is present while the
		// file is captured.
		yield return new WaitForEndOfFrame();
		string fileName = "bombgameResult.png";
		string origin = Path.Combine(Application.persistentDataPath, fileName);
		while(!File.Exists(origin)) {
			ConfAndroid.Screenshot();
			yield return new WaitForEndOfFrame();
		}
		watermarkTextMesh.text = string.Empty;

		// Hands the saved folder to GroupShare with the value 150. When SettingConf.IsShareDirect
		// is set, a fixed reward text is shown at once through ShowMoney.
		ConfAndroid.GroupShare(150, Application.persistentDataPath);

		if(SettingConf.IsShareDirect) {
			ShowMoney("恭喜你得到：30金币");
		}
	}

	private IEnumerator CleanGroupShare()
	{
		// Removes a screenshot left from an earlier run. WaitGroupShare ends its wait as soon as
		// the file exists, so a stale file would let it share the old image.
		yield return new WaitForEndOfFrame();
		string fileName = "bombgameResult.png";
		string origin = Path.Combine(Application.persistentDataPath, fileName);
		while(File.Exists(origin)) {
			File.Delete(origin);
		}
	}

	public void DynamicObjectState(int mode, string key) 
	{
		// Records a state change of the object under key and checks the level's win and loss
		// conditions. This runs only in PvE and only while the match is running. The key must be
		// registered, because the dictionary indexer throws for a missing key.
		if(!GameSetting.attr.isGameOver && !GameSetting.attr.isPvP) {
		//成立条件
			GameObjectAttribute gameObjectAttribute = GameSetting.attr.gameObjectDictionary[key];
			TargetAttribute targetAttribute = new TargetAttribute();
			targetAttribute.mark = gameObjectAttribute.mark;
			targetAttribute.id = gameObjectAttribute.id;
			targetAttribute.targetMode = mode;
			// targetNum counts the earlier events with the same mark, id and mode, plus 1: how
			// often this particular object has reached this mode. targetTotal counts the events
			// with the same mark and mode across all ids, plus 1.
			targetAttribute.targetNum = targetAttributeList.Where(item => {
				return item.mark == targetAttribute.mark && item.id == targetAttribute.id && item.targetMode == targetAttribute.targetMode;
			}).Count() + 1;
			targetAttribute.targetTotal = targetAttributeList.Where(item => {
				return item.mark == targetAttribute.mark && item.targetMode == targetAttribute.targetMode;
			}).Count() + 1;

			targetAttributeList.Add(targetAttribute);
			// Pairs each recorded event with the conditions that share its mark and mode. A pair
			// counts when the event's targetNum reaches the condition's targetNum, or, for a
			// condition with id 0, when targetTotal does. Three different enemies each reaching a
			// mode once give totals 1, 2 and 3, so a condition with id 0 and targetNum 3 is met on
			// the third event.
			IEnumerable<TargetAttribute> winFilter = targetAttributeList.Join(sceneWin, target => new {
				mark = target.mark,
				targetMode = target.targetMode
			}, condition => new {
				mark = condition.mark,
				targetMode = condition.targetMode
			}, (target, condition) => new {
				target = target,
				condition = condition
			}).Where(a => a.target.targetNum >= a.condition.targetNum || (a.condition.id == 0 && a.target.targetTotal >= a.condition.targetNum)).Select(a => a.target);
			IEnumerable<TargetAttribute> lostFilter = targetAttributeList.Join(sceneLost, target => new {
				mark = target.mark,
				targetMode = target.targetMode
			}, condition => new {
				mark = condition.mark,
				targetMode = condition.targetMode
			}, (target, condition) => new {
				target = target,
				condition = condition
			}).Where(a => a.target.targetNum >= a.condition.targetNum || (a.condition.id == 0 && a.target.targetTotal >= a.condition.targetNum)).Select(a => a.target);

			// Win is checked first, so an event that meets both a win condition and a loss
			// condition ends the match as a win. Loss is reported with code 0.
			if(winFilter.Count() > 0) {
				ShowScore (WR_WIN);
			} else if(lostFilter.Count() > 0) {
				ShowScore (0);
			}
		}
	}
	
	//Public functions
#region 工具函式
	public string StringFormat(object o)
	{
		// Pads a number to six digits, so 42 becomes "000042". This suffix forms every dictionary
		// key, such as "tile000042". Numbers above 999999 just get more digits.
		return string.Format("{0:000000}", o);
	}

	public Vector3 PosToVector3(int pos)
	{
		// Splits a cell index into column and row: with cols 15, pos 32 gives col 2 and row 2.
		// cols must be set by LoadMap first, because with cols 0 the integer modulo throws.
		int col = pos % GameSetting.attr.cols;
		int row = pos / GameSetting.attr.cols;
		
		// The height is one unit above the tile's object. A cell with no tile gets y = -1000, and
		// IsBlocked relies only on x in that case.
		if(GameSetting.attr.gameObjectDictionary.ContainsKey("tile" + StringFormat(pos))) {
			float tier = GameSetting.attr.gameObjectDictionary["tile" + StringFormat(pos)].go.transform.position.y + 1f;
			return new Vector3 (col, tier, row);
		} else {
			float tier = -1000f;
			return new Vector3 (col, tier, row);
		}
	}

	public int Vector3ToPos(Vector3 v)
	{
		// Inverse of PosToVector3, rounding x and z. (2.4, y, 1.6) with cols 15 gives 15 * 2 + 2 =
		// 32. y is ignored.
		return GameSetting.attr.cols * Mathf.RoundToInt(v.z) + Mathf.RoundToInt(v.x);
	}
	
	public int[] SelectStringToIntArr(string str)
	{
		// Expands a comma list with inclusive ranges: "1,3-5,9" gives [1, 3, 4, 5, 9]. Order and
		// duplicates are kept. A range whose start is above its end adds nothing. A part that is
		// not a number makes int.Parse throw.
		List<int> ids = new List<int>();
		string[] parts = str.Split(',');
		foreach(string part in parts) {
			if(part.Contains("-")) {
				string[] range = part.Split('-');
				for(int i = int.Parse(range[0]);i <= int.Parse(range[1]); i ++) {
					ids.Add(i);
				}
			} else {
				ids.Add(int.Parse(part));
			}
		}
		return ids.ToArray();
	}
		
	public Tile XElementToTile(XElement el)
	{
		Tile t = new Tile();
		// The XML's col and row are 1-based and become 0-based grid coordinates. The tier is
		// scaled by 0.5 into y, and the 1-based id becomes pos = id - 1 with the matching
		// six-digit key.
		int col = int.Parse(el.Attribute("col").Value.Trim()) - 1;
		int row = int.Parse(el.Attribute("row").Value.Trim()) - 1;
		int tier = int.Parse(el.Attribute("tier").Value.Trim());
		t.id = int.Parse(el.Attribute("id").Value.Trim());
		t.pos = t.id - 1;
		t.key = string.Format("{0:000000}", t.pos);
		t.position = new Vector3 (col, tier * 0.5f, row);
		// type and mark are parallel comma lists. One random index picks from both, so type "4,5"
		// with mark "block,block" gives either pair. The mark list needs at least as many entries
		// as the type list.
		string[] tys = el.Attribute("type").Value.Trim().Split(',');
		string[] mks = el.Attribute("mark").Value.Trim().Split(',');
		int ri = UnityEngine.Random.Range(0, tys.Length);
		t.type = int.Parse(tys[ri]);
		// location sits one unit above the tile's surface, and LoadMap puts the tile's item object
		// there.
		t.tileId = GetTileId(t.type, tier - 1);
		t.location = new Vector3(col, tier * 0.5f + 1f, row);
		t.mark = mks[ri];

		return t;
	}

	private int GetTileId(int type, int index) {
		// Maps a fixed-level tile type to a tiles index. Types below 3 use their own number, type
		// 7 uses 25, and anything else uses the tier index plus three per area. Tier 2 (index 1)
		// in area 1 gives 1 + 3 = 4.
		if(type < 3) {
			return type;
		} else if(type == 7) {
			return 25;
		} else {
			return index + (GameSetting.attr.area * 3);

		}
	}

	public DynamicObject XElementToDynamicObject(XElement el)
	{
		DynamicObject t = new DynamicObject();
		// randomVal lists the accepted tile types when randomType is "type", and tile ids
		// otherwise. The matching tiles' locations and cell indices become the spawn candidates,
		// and LoadPVETool reads the same random index from both arrays.
		t.randomVal = el.Attribute("randomVal").Value.Trim().Split(',').Select(n => int.Parse(n)).ToArray();
		t.randomType = el.Attribute("randomType").Value.Trim();
		t.id = int.Parse(el.Attribute("id").Value.Trim());
		t.mark = el.Attribute("mark").Value.Trim();
		t.type = int.Parse(el.Attribute("type").Value.Trim());
		// interval and exposure drive DynamicLoading: the spawn period in seconds, and the chance
		// out of 100 for each attempt.
		t.interval = float.Parse(el.Attribute("interval").Value.Trim());
		t.exposure = float.Parse(el.Attribute("exposure").Value.Trim());
		if(t.randomType == "type") {
			var query = sceneTile.Where(w => t.randomVal.Contains(w.type));
			t.randomlocations = query.Select(x => x.location).ToArray();
			t.pos = query.Select(x => x.pos).ToArray();
		} else {
			var query = sceneTile.Where(w => t.randomVal.Contains(w.id));
			t.randomlocations = query.Select(x => x.location).ToArray();
			t.pos = query.Select(x => x.pos).ToArray();
		}
		return t;
	}

	public TargetAttribute XElementToTargetAttribute(XElement el)
	{
		// A win or loss condition. A condition id of 0 lets DynamicObjectState count events from
		// every object of the mark towards targetNum.
		TargetAttribute t = new TargetAttribute();
		t.mark = el.Attribute("mark").Value.Trim();
		t.id = int.Parse(el.Attribute("id").Value.Trim());
		t.targetMode = int.Parse(el.Attribute("targetMode").Value.Trim());
		t.targetNum = int.Parse(el.Attribute("targetNum").Value.Trim());

		return t;
	}

	public StoryAttribute XElementToStoryAttribute(XElement el)
	{
		StoryAttribute t = new StoryAttribute();
		// Flags are true only for the exact text "T". ids accepts the range syntax of
		// SelectStringToIntArr.
		t.storyId = int.Parse(el.Attribute("storyId").Value.Trim());
		t.marks = el.Attribute("marks").Value.Trim().Split(',');
		t.ids = SelectStringToIntArr(el.Attribute("ids").Value.Trim());
		t.conditionName = el.Attribute("conditionName").Value.Trim();
		t.conditionVal = int.Parse(el.Attribute("conditionVal").Value.Trim());
		t.conditionDeltaTime = float.Parse(el.Attribute("deltaTime").Value.Trim());
		t.actionName = el.Attribute("actionName").Value.Trim();
		t.actionTipsId = int.Parse(el.Attribute("tipsid").Value.Trim());
		t.actionSkip = int.Parse(el.Attribute("skip").Value.Trim());
		t.isHang = el.Attribute("hang").Value.Trim() == "T";
		t.isForce = el.Attribute("force").Value.Trim() == "T";
		t.isAutomatic = el.Attribute("auto").Value.Trim() == "T";
		t.isFinish = false;
		return t;
	}
#endregion
#region 系统函数
	private void InitComPlayer(UserInfo user)
	{
		// Looks up the arm element whose id text equals user.arm. First throws when the arm is
		// missing from g_arms.
		int comArm = user.arm;
		XElement arm = rootArmNode.Elements("g_arms").Where(arm1 => arm1.Attribute("id").Value.Equals(comArm.ToString())).First();

		string key = "player" + StringFormat(user.uid);
		GameObjectAttribute value = new GameObjectAttribute();
		// The Com object is built from comObject[arm - 1] under "Coms" and registered as "player"
		// + uid. Dictionary.Add throws if that uid is already registered.
		value.go = Instantiate(comObject[user.arm - 1]) as GameObject;
		value.go.transform.parent = GameObject.Find("Coms").transform;
		value.go.name = key;
		GameSetting.attr.gameObjectDictionary.Add(key, value);
		Com co = value.go.GetComponent<Com>();
		co.comAI.booms = booms;
		// Base and current speed come from the user, power from the arm's initpow, and the limits
		// from capnum, maxpow and bmaxnum. The speed limit is the starting speed + 3.
		co.comAI.speed = co.comAI.baseSpeed = user.speed;
		co.comAI.pow = co.comAI.basePow = int.Parse(arm.Attribute("initpow").Value.Trim());
		co.comAI.maxCapnum = int.Parse(arm.Attribute("capnum").Value.Trim());
		co.comAI.maxPow = int.Parse(arm.Attribute("maxpow").Value.Trim());
		co.comAI.maxSpeed = co.comAI.speed + 3;
		
    co.comAI.bnum = co.comAI.baseBnum = int.Parse(arm.Attribute("bnum").Value.Trim());
    co.comAI.maxBnum = int.Parse(arm.Attribute("bmaxnum").Value.Trim());
    
		co.InitMe(user);

		// The Com's radar marker is visible only when equipment 10 is among the equips.
		co.roleRadarSpriteRenderer.gameObject.SetActive(GameSetting.attr.equips.Contains(10));
		
		// A non-zero hideFlag starts the Com in stealth.
		if(user.hideFlag != 0) {
			co.ToStealth();
		}
	}

	private void AddPlayer(UserEnterMsg msg)
	{
		// Copies the enter message into a UserInfo and builds the newcomer like the room's initial
		// users.
		UserInfo user = new UserInfo();
		user.arm = msg.arm;
		user.name = msg.name;
		user.pos = msg.pos;
		user.sex = msg.sex;
		user.speed = msg.speed;
		user.state = msg.state;
		user.team = msg.team;
		user.uid = msg.uid;

		InitComPlayer(user);
	}

	private void PlayerMove(SetPosMsg msg)
	{
		string key = "player" + StringFormat(msg.uid);
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			// For the local player the move is applied and boomPos is cleared. UserBoom only sends
			// a bomb request when the cell differs from boomPos, so after a move the same cell can
			// be requested again.
			if(msg.uid == GameSetting.attr.uid) {
				player.MoveTo(msg.pos, msg.time);
				GameSetting.attr.boomPos = -1;
			} else {
				Com co = GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Com>();
				// A dead Com is revived at the target cell in PvP, and a live one walks there. In
				// PvE a dead Com ignores moves.
				if(co.roleState == Com.RoleState.Death && GameSetting.attr.isPvP) {
					co.ResurgenceMe(msg.pos);
				} else if(co.roleState != Com.RoleState.Death){
					co.MoveTo(msg.pos, msg.time, msg.dir);
				}
			}
		}

	}

	private void PlayerErrorPos(ErrorPosMsg msg)
	{
		string key = "player" + StringFormat(msg.uid);
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			// Only the local player is corrected. Position errors for other uids are dropped.
			if(msg.uid == GameSetting.attr.uid) {
				player.MoveError(msg.pos, msg.time);
			}
		}
	}

	private void PlayerDie(UserDelMsg msg)
	{
		string key = "player" + StringFormat(msg.uid);
		// Unknown uids are ignored. Otherwise the death goes to the local Role or to the matching
		// Com.
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			if(msg.uid == GameSetting.attr.uid) {
				player.ToDie();
			} else {
				GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Com>().ToDie();
			}
		}
	}

	private void PlayerResurgence(SetStartPosMsg msg)
	{
		string key = "player" + StringFormat(msg.uid);
		// Revives the local player or the matching Com at the message's start cell.
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			if(msg.uid == GameSetting.attr.uid) {
				player.ResurgenceMe(msg.pos);
			} else {
				Com co = GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Com>();
				co.ResurgenceMe(msg.pos);
			}
		}
	}

	private void PlayerExit(UserExitMsg msg)
	{
		string key = "player" + StringFormat(msg.uid);
		// Destroys the leaving player's object and removes its key, so later messages for that uid
		// fall through the key checks.
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			Destroy(GameSetting.attr.gameObjectDictionary[key].go);
			GameSetting.attr.gameObjectDictionary.Remove(key);
		}
	}

	private void PlayerValue(UserValueMsg msg)
	{
		// Applies each reported counter by type code. Types without an assignment are accepted and
		// ignored.
		for(int i = 0; i < msg.info.Count; i ++) {
			UserValueInfo info = msg.info[i];
			switch(info.type) {
				case 16: // 救援Help
					GameSetting.attr.helpNum = info.value;
					break;
				case 7: //Conservation玻璃罩
					break;
				case 18: //星光加速Jetstreamoo
					break;
				case 2: // HP
					break;
				case 14: //BlueFlag Home
					GameSetting.attr.bluePoint = info.value;
					break;
				case 15: //RedFlag Home
					GameSetting.attr.redPoint = info.value;
					break;
				case 5: //BombCapnum
					GameSetting.attr.capnum = info.value;
					// A new bomb supply count also flags the player and shows the count next to
					// the bomb icon.
					player.isAddBoom = true;
					toolUsed.ToolUsedShow(boomSprite, info.value.ToString());
					break;
				case 12: //BlueCrystal
					GameSetting.attr.blueCrystal = info.value;
					break;
				case 13: //RedCrystal
					GameSetting.attr.redCrystal = info.value;
					break;
				case 17: //Kill
					GameSetting.attr.killNum = info.value;
					break;
				case 1: //Speed
					break;
				case 9: //Pow
					break;
				case 10: //Blue Flag
					GameSetting.attr.blueFlag = info.value;
					break;
				case 11: //Red Flag
					GameSetting.attr.redFlag = info.value;
					break;
				case 0: //Pos
					break;
				case 4: //Bombnum
					break;
				case 8: //MS
					break;
				case 6: //Drill
					break;
			}
		}
	}
	
	private void UserBoom(bool hand)
	{
		// The hand only takes effect when both requested and enabled: it aims at reachPos, and
		// otherwise the player's own cell inPos is used.
		bool isHand = (hand && GameSetting.attr.canHand);
		int pos = isHand ? player.reachPos : player.inPos;
		bool isEmpty = IsEmpty(pos);
		// Requires an empty cell and bomb placing enabled. Then the number of bombs on the field
		// (unum) must be below the limit bnum, or the icon toolSprites[16] flashes with "0". Then
		// supply (capnum) must be above 0, or the bomb icon flashes with "0".
		if(isEmpty && GameSetting.attr.canBoom) {
			if(GameSetting.attr.unum < GameSetting.attr.bnum) {
				if(GameSetting.attr.capnum > 0) {
					// A hand throw uses up one tool of type 5.
					if(isHand) {
						DelTool(5);
					}
					if(GameSetting.attr.isPvP){
						// In PvP a request goes out only when the cell differs from the last one
						// requested. Repeated presses on the same cell send once until PlayerMove
						// clears boomPos.
						if(GameSetting.attr.boomPos != pos) {
							GameSetting.attr.boomPos = pos;
							GameSetting.attr.gameRoom.SetUserBomb(pos);
						}
					} else {
						// In PvE the bomb is placed locally. bid++ gives each bomb an increasing
						// time, which UserDetonator uses to find the oldest bomb.
						SetBombMsg msg = new SetBombMsg();
						msg.bombType = GameSetting.attr.armId;
						msg.pos = pos;
						msg.pow = GameSetting.attr.pow;
						msg.time = GameSetting.attr.bid++;
						msg.uid = player.userInfo.uid;
						AddBoom(msg);
					}
				} else {
					toolUsed.ToolUsedShow(boomSprite, "0");
				}
			} else {
				toolUsed.ToolUsedShow(toolSprites[16], "0");
			}
		}
	}

	public void AddBoom(SetBombMsg msg)
	{
		// One bomb per cell: a second bomb message for an occupied cell is ignored.
		string key="boom" + StringFormat(msg.pos);
		if(!GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			// Only the local player's bombs count toward unum, which never goes past bnum here.
			if(msg.uid == player.userInfo.uid) {
				if(GameSetting.attr.unum < GameSetting.attr.bnum) {
					GameSetting.attr.unum ++;
				}

				toolUsed.ToolUsedShow(boomSprite, GameSetting.attr.capnum.ToString());
			}

			GameObjectAttribute value = new GameObjectAttribute();
			GameSetting.attr.gameObjectDictionary.Add(key, value);

			// Bomb ids are 1-based cell numbers, like tile ids, so story and target rules can
			// match them.
			value.id = msg.pos + 1;
			value.mark = "boom";
			value.go = Instantiate(booms[msg.bombType - 1]) as GameObject;
			value.go.transform.parent = GameObject.Find("Booms").transform;
			value.go.name = key;
			// The dictionary entry is added before InitMe runs, so the cell is already occupied
			// during the bomb's setup.
			value.go.GetComponent<Boom>().InitMe(msg);
		}
	}

	private void DelBoom(DelBombMsg msg)
	{
		string key = "boom" + StringFormat(msg.pos);
		// Sets off the bomb at the cell for the given uid. The key stays registered here.
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Boom>().ToBoom(msg.uid);
		}
	}

	public bool IsEmpty(int pos)
	{
		// A cell is empty only if it has a visible tile. A tile with no entry, or one hidden
		// through its disabled renderer, makes the cell non-empty.
		string tileKey = "tile" + StringFormat(pos);
		bool result = GameSetting.attr.gameObjectDictionary.ContainsKey(tileKey);
		if(result) {
			result = GameSetting.attr.gameObjectDictionary[tileKey].go.GetComponent<Renderer>().enabled;
		} else {
			return false;
		}

		string boomKey = "boom" + StringFormat(pos);
		string vortexKey = "vortex" + StringFormat(pos);
		string redHomeKey = "redhome" + StringFormat(pos);
		string blueHomeKey = "bluehome" + StringFormat(pos);
		string blockKey = "block" + StringFormat(pos);
		string propKey = "prop" + StringFormat(pos);
		string toolKey = "tool" + StringFormat(pos);
		string flagKey = "flag" + StringFormat(pos);
		string blueCampKey = "bluecamp" + StringFormat(pos);
		string redCampKey = "redcamp" + StringFormat(pos);
		string obstacleKey = "obstacle" + StringFormat(pos);
		string nearKey = "near" + StringFormat(pos);
		//防止暗雷没有清除
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(boomKey) && GameSetting.attr.gameObjectDictionary[boomKey].go == null) {
			GameSetting.attr.gameObjectDictionary.Remove(boomKey);
		}
		// Then no bomb, vortex, home, block, prop, tool, flag, camp, obstacle or near entry may be
		// registered at the cell. PvP cells of tile type 0 carry a near entry and are never empty.
		return !GameSetting.attr.gameObjectDictionary.ContainsKey(boomKey) 
			&& !GameSetting.attr.gameObjectDictionary.ContainsKey(vortexKey) && !GameSetting.attr.gameObjectDictionary.ContainsKey(redHomeKey) 
			&& !GameSetting.attr.gameObjectDictionary.ContainsKey(blueHomeKey) && !GameSetting.attr.gameObjectDictionary.ContainsKey(blockKey)
			&& !GameSetting.attr.gameObjectDictionary.ContainsKey(propKey) && !GameSetting.attr.gameObjectDictionary.ContainsKey(toolKey) 
			&& !GameSetting.attr.gameObjectDictionary.ContainsKey(flagKey) && !GameSetting.attr.gameObjectDictionary.ContainsKey(blueCampKey) 
			&& !GameSetting.attr.gameObjectDictionary.ContainsKey(redCampKey) && !GameSetting.attr.gameObjectDictionary.ContainsKey(obstacleKey)
			&& !GameSetting.attr.gameObjectDictionary.ContainsKey(nearKey) && result;
	}

	public bool IsBlocked(int pos, int d)
	{
		// A cell with no tile, or a hidden tile, blocks.
		string tileKey = "tile" + StringFormat(pos);
		bool result = GameSetting.attr.gameObjectDictionary.ContainsKey(tileKey);
		if(result) {
			result = GameSetting.attr.gameObjectDictionary[tileKey].go.GetComponent<Renderer>().enabled;
		} else {
			return true;
		}

		string boomKey = "boom" + StringFormat(pos);
		string blockKey = "block" + StringFormat(pos);
		string obstacleKey = "obstacle" + StringFormat(pos);
		// The edge test uses only the direction code: d 2 blocks at column 0 and d 1 blocks at the
		// last column. With cols 15, pos 14 and d 1, x = 14 = cols - 1, so the cell is blocked.
		// Bombs, blocks and obstacles block as well.
		return (((d == 2) && (GameSetting.func.PosToVector3(pos).x == 0f)) 
			|| ((d == 1) && (GameSetting.func.PosToVector3(pos).x == GameSetting.attr.cols - 1))
			|| GameSetting.attr.gameObjectDictionary.ContainsKey(boomKey) || GameSetting.attr.gameObjectDictionary.ContainsKey(blockKey) 
			|| GameSetting.attr.gameObjectDictionary.ContainsKey(obstacleKey) || !GameSetting.attr.gameObjectDictionary.ContainsKey(tileKey)
			|| (!result));
	}

	//api add tools
	private delegate void AddToolDelegate(int val);
	private void ToolManagement(int type, bool isAdd)
	{

		// The first slot already holding the type takes the change and the method returns. On
		// removal, the remaining count flashes unless that slot is cooling down.
		foreach(ToolButton t in toolButtons) {
			if(t.type == type) {
				if(isAdd) {
					t.AddTool(type);
				} else {
					t.DelTool();
					if(!t.isCooldown) {
						toolUsed.ToolUsedShow(toolSprites[type], t.count.ToString());
					}
				}

				return;
			}
		}
		// A new type goes into the first free slot (type 0). With all slots full the tool is
		// dropped, and removing a type no slot holds does nothing.
		if(isAdd) {
			foreach(ToolButton t in toolButtons) {
				if(t.type == 0) {

					t.AddTool(type);
					return;
				}
			}
		}
	}

	private void AddTool(SetDaojuMsg msg)
	{
		// Only uid -1 drops are spawned on the field. Other uids are ignored here.
		if(msg.uid == -1) {
			AddNodeInfoTool(msg.pos, msg.type);
		}
	}

	private void MyTool(int type, int count)
	{
		// Owned items at match start. Type 2 sets the conservation counters directly. Any other
		// type goes into the first free slot through RMBTool, or is dropped when every slot is
		// taken.
		if(type == 2){
			GameSetting.attr.conservationNum = count;
			GameSetting.attr.conservationBuyNum = count;
		}else{
			foreach(ToolButton t in toolButtons) {
				if(t.type == 0) {
					
					t.RMBTool(type, count);
					return;
				}
			}
		}
	}

	private void GetTool(int type)
	{
		ToolManagement(type, true);
	}

	private void DelTool(int type)
	{
		ToolManagement(type, false);
	}

	private void UserTool(int type) 
	{
		// Types 5, 7 and 19 need their ability flag, and flash the tool's icon with "+" before
		// acting. Types 1, 4, 11 and 12 go to their own actions. Type 13 is sent to the room for
		// the cell in front. Other types are ignored.
		switch(type) {
			case 5:
				if(GameSetting.attr.canHand) {
					toolUsed.ToolUsedShow(toolSprites[5], "+");
					UserHand();
				}
				break;
			case 7:
				if(GameSetting.attr.canCut) {
					toolUsed.ToolUsedShow(toolSprites[7], "+");
					UserCut();
				}
				break;
			case 19:
				if(GameSetting.attr.canExplode) {
					toolUsed.ToolUsedShow(toolSprites[19], "+");

					UserDetonator(true);
				}
				break;
			case 1:
				UserDrill();
				break;
			case 4:
				UserRoadblock();
				break;
			case 11:
				UserBanana();
				break;
			case 12:
				UserWatermelon();
				break;
			case 13:
				GameSetting.attr.gameRoom.useBianxing (player.frontPos);
				break;
		}
	}
	//音效
	private void PlaySound(int sId)
	{
		// Sounds are played through the local player's Role, so the player must exist.
		player.PlaySound (sId);
	}
	//add TOOLS
	private void AddConservation(DaojuAddBaohuRespMsg msg) {
		// Counts one more conservation charge for the local player only.
		if(msg.uid == GameSetting.attr.uid) {
			PlaySound (0);
			GameSetting.attr.conservationNum ++;
		}
	}

	private void AddBombNum(DaojuAddBombNumRespMsg msg) {
		// The server's message holds the new bomb limit, not an increment.
		if(msg.uid == GameSetting.attr.uid) {
			PlaySound (0);
			GameSetting.attr.bnum = msg.num;
		}
	}

	private void MaxSpeed(DaojuAddFeiXingXieRespMsg msg) {
		// Adds 2 to speed, capped at the limit. The local player's limit is starting speed + 3, so
		// speed 5 becomes 7, then 8 rather than 9. Other uids update the matching Com the same
		// way.
		if(msg.uid == GameSetting.attr.uid) {
			PlaySound (0);
			GameSetting.attr.speed += 2 ;
			if(GameSetting.attr.speed > GameSetting.attr.maxSpeed) {
				GameSetting.attr.speed = GameSetting.attr.maxSpeed;
			}
			player.userInfo.speed = GameSetting.attr.speed;
		} else {
			string key = "player" + StringFormat(msg.uid);
			if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
				Com co = GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Com>();
				co.comAI.speed += 2;
				if(co.comAI.speed > co.comAI.maxSpeed) {
					co.comAI.speed = co.comAI.maxSpeed;
				}
				co.userInfo.speed = co.comAI.speed;
			}
		}
	}

	private void AddSpeed(DaojuAddHuaLunXieRespMsg msg) {
		// Adds 1 to speed with the same cap as MaxSpeed, for the local player or the matching Com.
		if(msg.uid == GameSetting.attr.uid) {

			PlaySound (0);

			GameSetting.attr.speed ++;
			if(GameSetting.attr.speed > GameSetting.attr.maxSpeed) {
				GameSetting.attr.speed = GameSetting.attr.maxSpeed;
			}
			player.userInfo.speed = GameSetting.attr.speed;
		} else {
			string key = "player" + StringFormat(msg.uid);
			if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
				Com co = GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Com>();
				co.comAI.speed ++;
				if(co.comAI.speed > co.comAI.maxSpeed) {
					co.comAI.speed = co.comAI.maxSpeed;
				}
				co.userInfo.speed = co.comAI.speed;
			}
		}
	}

	private void AddCanadarm(DaojuAddJiXieBiRespMsg msg) {
		// Grants one hand tool (type 5) and enables the hand throw.
		if(msg.uid == GameSetting.attr.uid) {
			PlaySound (0);
			GetTool(5);
			GameSetting.attr.canHand = true;
		}
	}
	
	private void AddRoadblock(DaojuAddLuZhangRespMsg msg) {
		if(msg.uid == GameSetting.attr.uid) {
			PlaySound (0);
			GetTool(4);
		}
	}

	private void AddPower(DaojuAddPowerRespMsg msg) {
		// The message holds the new bomb power, which replaces the current one.
		if(msg.uid == GameSetting.attr.uid) {
			PlaySound (0);
			GameSetting.attr.pow = msg.pow;
		}
	}

	private void AddSkyrunner(DaojuAddTanTiaoXieRespMsg msg) {
		// Enables jumping and tells the jump button it can be used.
		if(msg.uid == GameSetting.attr.uid) {
			PlaySound (0);
			GameSetting.attr.canJump = true;
			jumpShoe.CanJump(true);
		}
	}

	private void AddDetonator(DaojuAddYinBaoQiRespMsg msg) {
		if(msg.uid == GameSetting.attr.uid) {
			PlaySound (0);
			GetTool(19);
		}
	}

	private void AddDrill(DaojuAddZhuanTouRespMsg msg) {
		if(msg.uid == GameSetting.attr.uid) {
			PlaySound (0);
			GetTool(1);
		}
	}
	//use TOOL
	private void UseDrill(DaojuUseZhuanTouRespMsg msg) {
		// Only a reply without error has an effect. One drill is used up even when no block is at
		// the cell.
		if(msg.ErrNO == 0) {
			DelTool(1);
			string key = "block" + StringFormat(msg.pos);
			if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {

				// The bore effect spawns halfway between the player and the drilled cell. The
				// block is then only flagged for destruction, and removing it is left to Block.
				Vector3 boreVector3 = (player.transform.position + PosToVector3(msg.pos)) * 0.5f;

				Instantiate(boreObject, boreVector3, Quaternion.identity);
				
				player.ToBore();
				
				GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Block>().isDestroy = true;
			}
		}
	}
	private void UseConservation(DaojuUseBaohuRespMsg msg) {
		// Puts a conservation shield on the local player or the matching Com, if that uid is
		// registered.
		if(msg.ErrNO == 0) {
			string key = "player" + StringFormat(msg.uid);
			if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
				if(msg.uid == GameSetting.attr.uid) {
					player.AddConservation();
				} else {
					GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Com>().AddConservation();
				}
			}
		}
	}

	private void DelConservation(DaojuDelBaohuRespMsg msg) {
		// Removes the shield from the local player or the matching Com.
		string key = "player" + StringFormat(msg.uid);
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			if(msg.uid == GameSetting.attr.uid) {
				player.ToDelConservation();
			} else {
				GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Com>().DelConservation();
			}
		}
	}

	private void UseRoadblock(DaojuUseLuZhangRespMsg msg) {
		// A placed roadblock becomes type 20, which AddNodeInfoTool registers as a one-HP block.
		if(msg.ErrNO == 0) {
			DelTool(4);
			AddNodeInfoTool(msg.pos, 20);
		}
	}

	private void DelRoadblock(DelDaojuMsg msg) {
		// Clears the block, prop and tool registered at the cell. Each one is skipped if absent.
		string key = "block" + StringFormat(msg.pos);
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			Destroy(GameSetting.attr.gameObjectDictionary[key].go);
			GameSetting.attr.gameObjectDictionary.Remove(key);
		}
		string key1 = "prop" + StringFormat(msg.pos);
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key1)) {
			Destroy(GameSetting.attr.gameObjectDictionary[key1].go);
			GameSetting.attr.gameObjectDictionary.Remove(key1);
		}
		string key2 = "tool" + StringFormat(msg.pos);
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key2)) {
			Destroy(GameSetting.attr.gameObjectDictionary[key2].go);
			GameSetting.attr.gameObjectDictionary.Remove(key2);
		}
	}
	
	private void UseBanana(DaojuUseBananaRespMsg msg) {
		// A banana becomes prop type 21, and a watermelon below becomes prop type 22, both placed
		// as transparent props.
		if(msg.ErrNO == 0) {
			DelTool(11);
			AddNodeInfoTool(msg.pos, 21);
		}
	}
	
	private void UseWatermelon(DaojuUseWatermelonRespMsg msg) {
		if(msg.ErrNO == 0) {
			DelTool(12);
			AddNodeInfoTool(msg.pos, 22);
		}
	}

	private void UseDefuser(DaojuUseChaiDanRespMsg msg) {
		// Removes the bomb at the cell without setting it off. If it was the local player's bomb,
		// unum drops by one, so another bomb fits under bnum.
		if(msg.ErrNO == 0) {
			DelTool(7);

			string key = "boom" + StringFormat(msg.pos);
			if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
				Boom boom = GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Boom>();
				if(boom.boomInfo.uid == GameSetting.attr.uid) {
					GameSetting.attr.unum --;
				}
				Destroy(GameSetting.attr.gameObjectDictionary[key].go);
				GameSetting.attr.gameObjectDictionary.Remove(key);
			}

		}
	}

	/// <summary>
	/// Hand throw in three timed steps: the pose now, the hand effect at 0.2 seconds, and the bomb
	/// at 0.4 seconds. Invoke uses the method names, so renaming ShowHand or PutBoom breaks it.
	/// </summary>
	private void UserHand()
	{
		player.ToHand();
		Invoke("ShowHand", 0.2f);
		Invoke("PutBoom", 0.4f);
	}

	private void ShowHand()
	{
		Instantiate(hands[player.toDir], player.transform.position, Quaternion.identity);
	}

	private void PutBoom()
	{
		UserBoom(true);
	}

	private void UserCut()
	{
		// Targets the cell in front. In PvP the outcome returns as message 53, which UseDefuser
		// handles.
		int pos = player.frontPos;

		if(GameSetting.attr.isPvP) {
			GameSetting.attr.gameRoom.useChaiDan(pos);
		} else {
			string key = "boom" + StringFormat(pos);
			if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
				// The cut is recorded for the story and target rules before the bomb is removed,
				// because DynamicObjectState reads the bomb's dictionary entry.
				DynamicObjectState(GameObjectState.NON, key);
				DaojuUseChaiDanRespMsg msg = new DaojuUseChaiDanRespMsg();
				msg.ErrNO = 0;
				msg.pos = pos;
				msg.time = 0;
				UseDefuser(msg);
			}
		}
	}

	private void UserPutBag()
	{
		// Only arm 5 can drop a supply bag, and only on an empty center cell. In PvE it becomes
		// prop type 23, with uid -1 so AddTool accepts it.
		if(GameSetting.attr.armId == 5) {
			int pos = player.posCenter;
			bool isEmpty = IsEmpty(pos);
			if(isEmpty) {
				if(GameSetting.attr.isPvP){
					GameSetting.attr.gameRoom.useSupplyBag(pos);
				} else {
					SetDaojuMsg msg = new SetDaojuMsg();
					msg.pos = msg.nid = pos;
					msg.uid = -1;
					msg.type = 23;
					AddTool(msg);
				}
			}
		}
	}
	
	private void UserDetonator(bool all) {
    Debug.Log(all);

		// With all (detonator tool), the nearest bomb of any owner is chosen: its x plus z offset
		// from player.fromVect must be under 6, and its straight distance must beat the best so
		// far, starting from 6. Offsets (2,1) qualify at about 2.24, while (3,3) sums to 6 and is
		// skipped.
		int inPos = player.inPos;

		GameObject boomsRoot = GameObject.Find("Booms");
		Boom[] childrenBoom = boomsRoot.GetComponentsInChildren<Boom>();

		float distanceVal = 6f;
		float timeVal = -1f;
		int posVal = -1;

		foreach (Boom b in childrenBoom) {

			if(all) {
				Vector3 roleVector3 = player.fromVect;
				Vector3 boomVector3 = b.transform.position;
				float VaX = Mathf.Abs(roleVector3.x - boomVector3.x);
				float VaZ = Mathf.Abs(roleVector3.z - boomVector3.z);
				
				if(VaX + VaZ < 6) {
					float v = Vector3.Distance(roleVector3, boomVector3);
					if(v < distanceVal ) {
						distanceVal = v; posVal = b.boomInfo.pos;
					}
				}
			} else {

				// Without all, the local player's bomb with the smallest time is chosen. In PvE
				// those times come from bid++, so this is the oldest one placed.
				if(b.boomInfo.time < timeVal || timeVal < 0) {
					if(b.boomInfo.uid == GameSetting.attr.uid) {
						timeVal = b.boomInfo.time; posVal = b.boomInfo.pos;							
					}
				}
			}

		}

    Debug.Log(posVal);
		if(posVal > -1) {
			DelBombMsg delBombMsg = new DelBombMsg();
			delBombMsg.pos = posVal;
			delBombMsg.uid = GameSetting.attr.uid;


			// The chosen bomb is only set off for arm 2 or with the tool. The tool is used up only
			// when a bomb was found.
			if(GameSetting.attr.armId == 2 || all) {
				if(GameSetting.attr.isPvP) {
					GameSetting.attr.gameRoom.killUserBomb(delBombMsg.pos);
				} else {
					DelBoom(delBombMsg);
				}
			}

			if(all) {
				DelTool(19);
			}
		}
	}

	private void UserDrill()
	{
		// PvE drilling breaks the block in front and also reveals a tool hidden under it at the
		// same cell.
		int pos = player.frontPos;
		if(GameSetting.attr.isPvP) {
			GameSetting.attr.gameRoom.useZhuanTou(pos);
		} else {
			string key = "block" + StringFormat(pos);
			if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
				DaojuUseZhuanTouRespMsg msg = new DaojuUseZhuanTouRespMsg();
				msg.ErrNO = 0;
				msg.pos = pos;
				msg.time = 0;
				UseDrill(msg);
			}

			string toolKey = "tool" + StringFormat(pos);
			if(GameSetting.attr.gameObjectDictionary.ContainsKey(toolKey)) {
				ToolAttr toolAttr = GameSetting.attr.gameObjectDictionary[toolKey].go.GetComponent<ToolAttr>();
				toolAttr.ToShow();
			}
		}
	}

	private void UserRoadblock()
	{
		// Roadblocks, and bananas and watermelons below, go on the player's own cell, and only if
		// it is empty. PvP sends a request. PvE applies a locally built reply.
		int pos = player.inPos;
		bool isEmpty = IsEmpty(pos);
		if(isEmpty) {
			if(GameSetting.attr.isPvP) {
				GameSetting.attr.gameRoom.useLuZhuang(pos);
			} else {
				DaojuUseLuZhangRespMsg msg = new DaojuUseLuZhangRespMsg();
				msg.ErrNO = 0;
				msg.pos = pos;
				msg.time = 0;
				UseRoadblock(msg);
			}
		}
	}

	private void UserBanana()
	{
		int pos = player.inPos;
		bool isEmpty = IsEmpty(pos);
		if(isEmpty) {
			if(GameSetting.attr.isPvP) {
				GameSetting.attr.gameRoom.useBanana(pos);
			} else {
				DaojuUseBananaRespMsg msg = new DaojuUseBananaRespMsg();
				msg.ErrNO = 0;
				msg.pos = pos;
				msg.time = 0;
				UseBanana(msg);
			}
		}
	}

	private void UserWatermelon()
	{
		int pos = player.inPos;
		bool isEmpty = IsEmpty(pos);
		if(isEmpty) {
			if(GameSetting.attr.isPvP) {
				GameSetting.attr.gameRoom.useWatermelon(pos);
			} else {
				DaojuUseWatermelonRespMsg msg = new DaojuUseWatermelonRespMsg();
				msg.ErrNO = 0;
				msg.pos = pos;
				msg.time = 0;
				UseWatermelon(msg);
			}
		}
	}

	private void ToCoast(DaojuAddBananaRespMsg msg) {
		// A banana reply makes the local player or the matching Com slide toward the given cell.
		string key = "player" + StringFormat(msg.uid);
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			if(msg.uid == GameSetting.attr.uid) {
				player.ToCoast(msg.pos);
			} else {
				GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Com>().ToCoast(msg.pos);
			}
		}
	}

	private void ToTurn(DaojuAddWatermelonRespMsg msg) {
	    // A watermelon reply turns the local player or the matching Com.
	    string key = "player" + StringFormat(msg.uid);
	    if (GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
	        if (msg.uid == GameSetting.attr.uid) {
	            player.ToTurn();
	        } else {
	            GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Com>().ToTurn();
	        }
	    }
	}
	
	private void AddSupplyBag(DaojuAddSupplyBagRespMsg msg) {
		// The message holds the new bomb supply, which replaces capnum and is shown next to the
		// bomb icon.
		if(msg.uid == GameSetting.attr.uid) {
			PlaySound (0);
			GameSetting.attr.capnum = msg.capnum;
			toolUsed.ToolUsedShow(boomSprite, msg.capnum.ToString());
		}
	}
	
	// node
	private void SetFlag(SetQiRespMsg msg)
	{
		int pos = msg.pos;
		string key = "flag" + StringFormat(pos);
		// For an existing flag with a player uid: type 0 removes its key without destroying the
		// object, and any other type lets the local player pick it up. For a missing flag, types 1
		// and 2 spawn the blue or red flag prefab at the cell.
		if(msg.uid > -1 && GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			if(msg.type == 0) {
				GameSetting.attr.gameObjectDictionary.Remove(key);
			} else {
				if(msg.uid == GameSetting.attr.uid) {
					player.ToFalg(GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Flag>(), key);
				}
			}
		} else if(msg.type == 1 && !GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			GameObjectAttribute value = new GameObjectAttribute();
			value.go = Instantiate(blocks[9]) as GameObject;
			value.go.transform.parent = GameObject.Find("Flags").transform;
			value.go.transform.position = PosToVector3(pos);
			value.go.name = key;
			GameSetting.attr.gameObjectDictionary.Add(key, value);
		} else if(msg.type == 2 && !GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			GameObjectAttribute value = new GameObjectAttribute();
			value.go = Instantiate(blocks[10]) as GameObject;
			Flag flag = value.go.GetComponent<Flag>();
			value.go.transform.parent = GameObject.Find("Flags").transform;
			value.go.transform.position = PosToVector3(pos);
			value.go.name = key;
			GameSetting.attr.gameObjectDictionary.Add(key, value);
		}
	}

	private void AddNodeInfoFlag(NodeInfo node) {
		// Node child type 1 is a blue flag, and anything else is red. Each adds one to its team's
		// count and puts an icon at (count * 0.6 + 0.4) from center, blue to the left and red to
		// the right, so icons sit at 1.0, 1.6 and so on.
		int pos = node.nodeId;
		if(node.childType == 1) {
			GameSetting.attr.blueFlag ++;
			GameObject iconObject =  Instantiate(uiCrystalAndFlagObjects[2]) as GameObject;
			iconObject.GetComponent<DestroyBlueFlag>().id = GameSetting.attr.blueFlag;
			iconObject.name = "blueFlag"+GameSetting.attr.blueFlag;
			iconObject.transform.parent = uiCrystalAndFlagTransform;
			iconObject.transform.localPosition = new Vector3(-GameSetting.attr.blueFlag * 0.6f - 0.4f, 0, 0);

			string key = "flag" + StringFormat(pos);
			GameObjectAttribute value = new GameObjectAttribute();
			value.go = Instantiate(blocks[9]) as GameObject;
			value.go.transform.parent = GameObject.Find("Flags").transform;
			value.go.transform.position = PosToVector3(pos);
			value.go.name = key;
			GameSetting.attr.gameObjectDictionary.Add(key, value);
			
		} else {
			GameSetting.attr.redFlag ++;
			GameObject iconObject =  Instantiate(uiCrystalAndFlagObjects[3]) as GameObject;
			iconObject.GetComponent<DestroyRedFlag>().id = GameSetting.attr.redFlag;
			iconObject.name = "redFlag"+GameSetting.attr.redFlag;
			iconObject.transform.parent = uiCrystalAndFlagTransform;
			iconObject.transform.localPosition = new Vector3(GameSetting.attr.redFlag * 0.6f + 0.4f, 0, 0);

			string key = "flag" + StringFormat(pos);
			GameObjectAttribute value = new GameObjectAttribute();
			value.go = Instantiate(blocks[10]) as GameObject;
			Flag flag = value.go.GetComponent<Flag>();
			value.go.transform.parent = GameObject.Find("Flags").transform;
			value.go.transform.position = PosToVector3(pos);
			value.go.name = key;
			GameSetting.attr.gameObjectDictionary.Add(key, value);
			
		}
	}

	private void AddNodeInfoBlock(NodeInfo node)
	{
		// The block's kind comes from the level's tile data at the node's cell. Cells beyond the
		// data are ignored.
		int pos = node.nodeId; 
		if(pos < mapTileDatas.Length) {
			int type = int.Parse(mapTileDatas[pos]);
			string key = StringFormat(pos);
			GameObjectAttribute value = new GameObjectAttribute();
			// Types 13 and 14 are hubs: the hub is marked OK, and one crystal is counted with an
			// icon placed like the flag icons. Types 4 to 6 spawn a block with the node's life as
			// HP and its child type. Other types spawn nothing.
			if(type == 13 || type == 14) {
				key = "hub" + key;
				if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
					Hub hub = GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Hub>();
					hub.isOK = true;
				}
				if(type == 13) {
					GameSetting.attr.blueCrystal ++;
					GameObject iconObject =  Instantiate(uiCrystalAndFlagObjects[0]) as GameObject;
					iconObject.GetComponent<DestroyBlueCrystal>().id = GameSetting.attr.blueCrystal;
					iconObject.name = "blueCrystal"+GameSetting.attr.blueCrystal;
					iconObject.transform.parent = uiCrystalAndFlagTransform;
					iconObject.transform.localPosition = new Vector3(-GameSetting.attr.blueCrystal * 0.6f - 0.4f, 0, 0);

				} else {
					GameSetting.attr.redCrystal ++;
					GameObject iconObject =  Instantiate(uiCrystalAndFlagObjects[1]) as GameObject;
					iconObject.GetComponent<DestroyRedCrystal>().id = GameSetting.attr.redCrystal;
					iconObject.name = "redCrystal"+GameSetting.attr.redCrystal;
					iconObject.transform.parent = uiCrystalAndFlagTransform;
					iconObject.transform.localPosition = new Vector3(GameSetting.attr.redCrystal * 0.6f + 0.4f, 0, 0);

				}
			} else if(type == 4 || type == 5 || type == 6) {
				key = "block" + key;
				value.go = Instantiate(blocks[type]) as GameObject;
				Block block = value.go.GetComponent<Block>();
				block.HP = node.life;
				block.type = node.childType;
				value.go.transform.parent = GameObject.Find("Blocks").transform;
				value.go.transform.position = PosToVector3(pos);
				value.go.name = key;
				GameSetting.attr.gameObjectDictionary.Add(key, value);

				// A hidden item shows its icon on the block only when equipment 3 is among the
				// equips.
				if(node.hidedaoju != 0 && GameSetting.attr.equips.Contains(3)) {
					block.HasTool();
					block.hideSpriteRenderer.sprite = toolSprites[node.hidedaoju];
				}
			}
		}
	}

	private void AddNodeInfoTool(int pos, int childType)
	{
		// The tool's sprite is toolSprites[childType]. The child type also picks the key prefix
		// and parent: 23 is a shown prop, 21 and 22 are transparent props, 20 is a one-HP block,
		// and below 20 is a shown tool.
		string key = string.Empty;
		GameObjectAttribute value = new GameObjectAttribute();
		value.go = Instantiate(toolObject) as GameObject;
		ToolAttr toolAttr = value.go.GetComponent<ToolAttr>();
		toolAttr.type = childType;
		toolAttr.sr = value.go.AddComponent<SpriteRenderer>();
		toolAttr.sr.sprite = toolSprites[childType];
		if(childType == 23) {
			if(!GameSetting.attr.isPvP) {
				// In PvE the entry gets a 1-based id and its story positions, so story and target
				// rules can find it.
				value.id = pos + 1;
				value.mark = "prop";
				value.pos = LoadPVEStory(value.mark, pos + 1);
			}
			key = "prop" + StringFormat(pos);
			value.go.transform.parent = GameObject.Find("Props").transform;
			toolAttr.ToShow();
		} else if(childType == 21 || childType == 22) {
			if(!GameSetting.attr.isPvP) {
				value.id = pos + 1;
				value.mark = "prop";
				value.pos = LoadPVEStory(value.mark, pos + 1);
			}
			key = "prop" + StringFormat(pos);
			value.go.transform.parent = GameObject.Find("Props").transform;
			toolAttr.ToTransparent();
		} else if(childType == 20) {
			if(!GameSetting.attr.isPvP) {
				value.id = pos + 1;
				value.mark = "block";
				value.pos = LoadPVEStory(value.mark, pos + 1);
			}
			key = "block" + StringFormat(pos);
			value.go.transform.parent = GameObject.Find("Blocks").transform;
			// A roadblock gets a Block component at runtime and is registered under "block", so
			// IsEmpty and IsBlocked treat it like any block.
			Block block = value.go.AddComponent<Block>();
			block.hp = 1;
			block.type = 4;
			toolAttr.ToUse();
		} else if(childType < 20) {
			if(!GameSetting.attr.isPvP) {
				value.id = pos + 1;
				value.mark = "tool";
				value.pos = LoadPVEStory(value.mark, pos + 1);
			}
			key = "tool" + StringFormat(pos);
			value.go.transform.parent = GameObject.Find("Tools").transform;
			toolAttr.ToShow();
		}
		value.go.transform.position = PosToVector3(pos);
		value.go.name = key;
		GameSetting.attr.gameObjectDictionary.Add(key, value);
	}

	private void AddNodeInfoBoom(NodeInfo node)
	{

		// Child type 0 means no bomb. Otherwise it is the bomb type (prefab index + 1), and the
		// node's life becomes the bomb power.
		if(node.childType > 0) {
			int pos = node.nodeId;
			string key="boom" + StringFormat(pos);
			GameObjectAttribute value = new GameObjectAttribute();
			value.go = Instantiate(booms[node.childType - 1]) as GameObject;
			value.go.transform.parent = GameObject.Find("Booms").transform;
			SetBombMsg msg = new SetBombMsg();
			msg.pow = node.life;
			msg.bombType = node.childType;
			msg.pos = pos;
			msg.time = 0;
			msg.uid = 0;
			value.go.GetComponent<Boom>().InitMe(msg);
			value.go.name = key;
			GameSetting.attr.gameObjectDictionary.Add(key, value);
		}
	}

	private void AddNodeInfo(NodeInfo node)
	{
		// Routes room nodes by type: 0 is a flag, 1 a block or hub, 2 a tool, 3 a bomb. Other
		// types are ignored.
		switch(node.nodeType) {
			case 0:
				AddNodeInfoFlag(node);
				break;
			case 1:
				AddNodeInfoBlock(node);
				break;
			case 2:
				AddNodeInfoTool(node.nodeId, node.childType);
				break;
			case 3:
				AddNodeInfoBoom(node);
				break;
		}
	}
//block
	private void DelBlock(DelNodeMsg msg) {
		// Only sets the block's remaining HP. The block itself stays registered.
		string key = "block" + StringFormat(msg.nid);
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
			GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Block>().HP = msg.life;
		}
	}

	private void GameResult(GameResultMsg msg)
	{
		// Pauses, ends the match and swaps the playing UI for the result panel.
		GameSetting.attr.isGamePause = true;
		GameSetting.attr.isGameOver = true;
		uiPlayingGameObject.SetActive(false);
		uiGameOverGameObject.SetActive(true);
		Score bgScore = uiGameOverGameObject.GetComponent<Score>();

		// Rows 1 to 3 show the top three. A missing entry or name shows dashes. Row 4 is the local
		// player, and its name falls back to the nick.
		if(msg.f1 != null) {
			bgScore.nameF1.text = (msg.f1.name == null ? "------" : msg.f1.name);;
			bgScore.winF1.text = msg.f1.kill.ToString();
			bgScore.lostF1.text = msg.f1.del.ToString();
		} else {
			bgScore.nameF1.text = "------";
		}
		if(msg.f2 != null) {
			bgScore.nameF2.text = (msg.f2.name == null ? "------" : msg.f2.name);;
			bgScore.winF2.text = msg.f2.kill.ToString();
			bgScore.lostF2.text = msg.f2.del.ToString();
		} else {
			bgScore.nameF2.text = "------";
		}
		if(msg.f3 != null) {
			bgScore.nameF3.text = (msg.f3.name == null ? "------" : msg.f3.name);;
			bgScore.winF3.text = msg.f3.kill.ToString();
			bgScore.lostF3.text = msg.f3.del.ToString();
		} else {
			bgScore.nameF3.text = "------";
		}
		if(msg.my != null || GameSetting.attr.nick != null) {
			string n = (GameSetting.attr.nick == null ? "------" : GameSetting.attr.nick);
			bgScore.nameF4.text = (msg.my == null || msg.my.name == null ? n : msg.my.name);;
			if(msg.my != null) {
				bgScore.winF4.text = msg.my.kill.ToString();
				bgScore.lostF4.text = msg.my.del.ToString();
			}
		} else {
			bgScore.nameF4.text = "------";
		}
		// The shown rank is myRank + 1. Code WR_FINBUTTON shows only the pause panel and hides the
		// score panel, code 1 shows the win panel, and code 0 the loss panel.
		bgScore.rank.text = (msg.myRank + 1).ToString();
		bgScore.pauseGameObject.SetActive(msg.win == WR_FINBUTTON);
		bgScore.winGameObject.SetActive(msg.win == WR_WIN);
		bgScore.lostGameObject.SetActive(msg.win == 0);
		bgScore.scoreGameObject.SetActive(msg.win != WR_FINBUTTON);
	}

	public void StoryToQueue(string mark, string conditionName, int conditionVal)
	{
		// Queues every story step that lists the mark, has the same condition name, and has a
		// conditionVal that is either the 1-based form of conditionVal or 0. LoadMap's call
		// ("start", "start", 0) matches steps with value 1 or 0.
		IEnumerable<StoryAttribute> sgs = sceneStory.Where(ss => ss.marks.Contains(mark) && ss.conditionName.Equals(conditionName) && (ss.conditionVal == (conditionVal + 1) || ss.conditionVal == 0));
		foreach(StoryAttribute gs in sgs) {
			sceneStoryQueue.Enqueue(gs);
		}
	}

	private void StoryInfoHandle()
	{
		// Acts once per new head, found by a reference comparison. After performing it, steps
		// whose condition is "story" with this storyId, or with value 0, are queued behind it.
		if(currentStoryAttribute != sceneStoryQueue.Peek ()) {
			storyGameObjectList.Clear();
			
			currentStoryAttribute = sceneStoryQueue.Peek();
			StoryInfoPerform();
			IEnumerable<StoryAttribute> sgs = sceneStory.Where(ss => ss.conditionName.Equals("story") && (ss.conditionVal == currentStoryAttribute.storyId || ss.conditionVal == 0));
			foreach(StoryAttribute gs in sgs) {
				sceneStoryQueue.Enqueue(gs);
			}
		}
	}

	public void StoryInfoFinish()
	{
		// Expects a step at the head, because Queue.Dequeue throws on an empty queue. Once the
		// match is over, steps are no longer closed.
		if(!GameSetting.attr.isGameOver) {
			foreach(GameObject go in storyGameObjectList) {
				Destroy(go);
			}
			GameSetting.attr.isGamePause = false;
			storyGameObjectList.Clear();
			sceneStoryQueue.Dequeue();
		}
	}

	public void StoryInfoPerform()
	{
		// The first tag found in actionName decides the action. [none] and [win] close the step at
		// once. [hide] and [show] close it when their coroutine ends. [msg] leaves it open until a
		// message click arrives.
		if(currentStoryAttribute.actionName.Contains("[none]")) {
			StoryInfoFinish();
		} else if(currentStoryAttribute.actionName.Contains("[msg]")) {
			StoryInfoMessage();
		} else if(currentStoryAttribute.actionName.Contains("[hide]")) {
			StartCoroutine("StoryInfoHide");
		} else if(currentStoryAttribute.actionName.Contains("[show]")) {
			StartCoroutine("StoryInfoShow");
		} else if(currentStoryAttribute.actionName.Contains("[win]")) {
			ShowScore(WR_WIN);
			StoryInfoFinish();
		} else if(currentStoryAttribute.actionName.Contains("[point]")) {
			
		}

		//PointTargetHints
		if(currentStoryAttribute.actionTipsId > 0) {
			GameObject pointGameObject = Instantiate(tipsPointObject, PosToVector3(currentStoryAttribute.actionTipsId - 1), Quaternion.identity) as GameObject;
			storyGameObjectList.Add(pointGameObject);
			pointGameObject.GetComponentInChildren<SpriteRenderer>().enabled = currentStoryAttribute.isForce;
		}

		// A hanging step pauses the game, and StoryInfoFinish resumes it.
		if(currentStoryAttribute.isHang) {
			GameSetting.attr.isGamePause = true;
		}
	}
	
	private IEnumerator StoryInfoHide()
	{
		// Hides the step's cells in random order. The delay is 1 / count, capped at 0.125 seconds:
		// 4 ids wait 0.125 seconds each, 20 ids wait 0.05. With no ids, 1 / 0 is infinite and
		// capped, the loop is skipped, and the step closes at once.
		List<int> idList = currentStoryAttribute.ids.ToList();
		float waitForSecondVal =  1f / idList.Count;
		if(waitForSecondVal > 0.125f) {
			waitForSecondVal = 0.125f;
		}
		while(idList.Count > 0) {
			int rdIndex = UnityEngine.Random.Range(0, idList.Count);
			int remove = idList[rdIndex];
			idList.Remove(remove);
			List<string> markList = currentStoryAttribute.marks.ToList();
			for(int i = 0; i < markList.Count; i ++) {
				// Keys are mark + (id - 1). Tiles have their renderer disabled, which makes the
				// cell non-empty and blocked. Other objects with a SpriteRendererCtrl fade to
				// alpha 0.
				string key = markList[i] + StringFormat(remove - 1);
				if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
					if(GameSetting.attr.gameObjectDictionary[key].mark == "tile") {
						GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Renderer>().enabled = false;
					} else {
						SpriteRendererCtrl co = GameSetting.attr.gameObjectDictionary[key].go.GetComponent<SpriteRendererCtrl>();
						if(co != null) {
							co.CtrlColor(1f, 1f, 1f, 0f);
						}
					}
				}
			}

			yield return new WaitForSeconds(waitForSecondVal);
		}

		StoryInfoFinish();
	}

	private IEnumerator StoryInfoShow()
	{
		// Mirror of StoryInfoHide with the same timing: tiles are shown again and other objects go
		// back to alpha 1.
		List<int> idList = currentStoryAttribute.ids.ToList();
		float waitForSecondVal =  1f / idList.Count;
		if(waitForSecondVal > 0.125f) {
			waitForSecondVal = 0.125f;
		}
		while(idList.Count > 0) {
			int rdIndex = UnityEngine.Random.Range(0, idList.Count);
			int remove = idList[rdIndex];
			idList.Remove(remove);
			List<string> markList = currentStoryAttribute.marks.ToList();
			for(int i = 0; i < markList.Count; i ++) {
				string key = markList[i] + StringFormat(remove - 1);
				if(GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
					if(GameSetting.attr.gameObjectDictionary[key].mark == "tile") {
						GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Renderer>().enabled = true;
					} else {
						SpriteRendererCtrl co = GameSetting.attr.gameObjectDictionary[key].go.GetComponent<SpriteRendererCtrl>();
						if(co != null) {
							co.CtrlColor(1f, 1f, 1f, 1f);
						} 
					}
				}

			}
			yield return new WaitForSeconds(waitForSecondVal);
		}

		StoryInfoFinish();
	}

	private void StoryInfoMessage()
	{
		// The message box belongs to the step and shows actionName without the [msg] tag. Start
		// steps set isDequeued on it.
		GameObject tipsObject = Instantiate(messageObject) as GameObject;
		storyGameObjectList.Add(tipsObject);
		tipsObject.transform.parent = uiMessageTransform;
		tipsObject.transform.localPosition = new Vector3(0f, 0f, 0f);
		tipsObject.name = "message_" + currentStoryAttribute.storyId;
		MessageShow messageShow = tipsObject.GetComponent<MessageShow>();
		if(currentStoryAttribute.conditionName == "start") {
			messageShow.isDequeued = true;
		}
		messageShow.txt = currentStoryAttribute.actionName.Replace("[msg]", string.Empty);
		messageShow.isShow = true;
	}

	private void MsgInfoHandle()
	{
		// Applies every room message received so far, by type code. Codes with an empty case, and
		// unknown codes, are dropped.
		while(GameSetting.attr.gameRoom.msgInfoQueue.Count > 0) {
			MsgInfo info = GameSetting.attr.gameRoom.msgInfoQueue.Dequeue();
			switch(info.type) {
			case 60: //增加保护罩
				AddConservation(info.addBaohu);
				break;
			case 70: //增加香蕉皮
				ToCoast(info.addBanana);
				break;
			case 65: //增加炸弹数量
				AddBombNum(info.addBombNum);
				break;
			case 66: //增加换行鞋
				MaxSpeed(info.addFeiXingXie);
				break;
			case 67: //增加滑轮鞋
				AddSpeed(info.addHuaLunXie);
				break;
			case 68: //增加机械臂
				AddCanadarm(info.addJiXieBi);
				break;
			case 61: //增加路障
				AddRoadblock(info.addLuZhuang);
				break;
			case 63: //增加威力
				AddPower(info.addPower);
				break;
			case 82:
				AddSupplyBag(info.addSupplyBag);
				break;
			case 64: //增加弹跳鞋
				AddSkyrunner(info.addTanTiaoXie);
				break;
			case 80: //增加西瓜
				ToTurn(info.addWatermelon);
				break;
			case 62: //增加引爆器
				AddDetonator(info.addYinBaoQi);
				break;
			case 59: //增加钻头
				AddDrill(info.addZhuanTou);
				break;
			case 69: //除保护罩
				DelConservation(info.delBaohu);
				break;
			case 7:
				DelBoom(info.delBombData);
				break;
			case 8:
				DelRoadblock(info.delDaojuData);
				break;
			case 5:
				DelBlock(info.delNodeData);
				break;
			case 6:
				PlayerDie(info.userDelData);
				break;
			case 12:
				AddPlayer(info.userEnterData);
				break;
			case 3:
				PlayerErrorPos(info.errorPosData);
				break;
			case 4:
				break;
			case 18:
				GameResult(info.gameResultData);
				break;
			case 1:
				PlayerMove(info.posMsgData);
				break;
			case 9:
				break;
			case 10:
				PlayerValue(info.userValueData);
				break;
			case 11:
				AddTool(info.setDaojuData);
				break;
			case 2:
				AddBoom(info.setBombData);
				break;
			case 81: //升起旗帜
				SetFlag(info.addQi);
				break;
			case 13:
				PlayerResurgence(info.startPosMsgData);
				break;
			case 54:
				UseBanana(info.useBanana);
				break;
			case 51:
				UseConservation(info.useBaohu);
				break;
			case 56:
				// Removes one type 13 tool, the kind UserTool sends through useBianxing.
				DelTool(13);
				break;
			case 53:
				UseDefuser(info.usechaiDan);
				break;
			case 52:
				UseRoadblock(info.useLuZhuang);
				break;
			case 17:
				PlayerExit(info.userExitData);
				break;
			case 58:
				break;
			case 55:
				UseWatermelon(info.useWatermelon);
				break;
			case 57:
				break;
			case 50:
				UseDrill(info.useZhuanTou);
				break;
			case 14:
				break;
			case 15:
				break;
			case 16:
				break;
			}
		}
		
		
	}
//load item tag
	private IEnumerator DynamicLoading(DynamicObject dnmObj)
	{
		// Repeating spawner: it waits 3 seconds, then loops while this component's coroutines run.
		// Each cycle spawns with a chance of exposure out of 100, then waits interval ± 0.5
		// seconds. Random.Range(0, 100) gives 0 to 99, so exposure 30 passes for 30 of 100 values.
		// With interval 0 or less, there is a single attempt after 1 second.
		if(dnmObj.interval > 0f) {
			yield return new WaitForSeconds(3f);
			while(true) {
				if(dnmObj.exposure == 100f) {
					DynamicLoadingHandle(dnmObj);
				} else {
					if(UnityEngine.Random.Range(0, 100) < dnmObj.exposure) {
						DynamicLoadingHandle(dnmObj);
					}
				}
				yield return new WaitForSeconds(dnmObj.interval + UnityEngine.Random.Range(-0.5f,0.5f));
			}
		} else {
			yield return new WaitForSeconds(1f);
			if(dnmObj.exposure == 100f) {
				DynamicLoadingHandle(dnmObj);
			} else {
				if(UnityEngine.Random.Range(0, 100) < dnmObj.exposure) {
					DynamicLoadingHandle(dnmObj);
				}
			}
		}
	}

	private void DynamicLoadingHandle(DynamicObject dnmObj)
	{
		// One random candidate index is shared by the spawn cell and, for tools, its location.
		int pos = UnityEngine.Random.Range(0, dnmObj.pos.Length);
		// "player" and "playerboom" spawn the local player and set whether it can place bombs. The
		// enemy marks spawn a Com with or without bombs, "tool" and "gem" spawn a tool, and "boom"
		// a bomb. Other marks spawn nothing.
		if(dnmObj.mark == "player" || dnmObj.mark == "playerboom") {
			GameSetting.attr.canBoom = dnmObj.mark == "playerboom";
			foreach(GameObject bt in boomButtons) {
				bt.SetActive(GameSetting.attr.canBoom);
			}
			LoadPVEPlayer(dnmObj, pos);
		} else if(dnmObj.mark == "enemy" || dnmObj.mark == "enemyboom") {
			LoadPVECom(dnmObj, pos, dnmObj.mark == "enemyboom");
		} else if(dnmObj.mark == "tool" || dnmObj.mark == "gem") {
			LoadPVETool(dnmObj, pos);
		} else if(dnmObj.mark == "boom") {
			LoadPVEBoom(dnmObj, pos);
		}
	}

	private IEnumerator GetServerInfo()
	{
		// Waits for the game server login to finish.
		yield return StartCoroutine(GameSetting.attr.gameServer.Login());
	}

	private IEnumerator ConnGameRoom()
	{
		// Waits for the room connection coroutine.
		yield return StartCoroutine(GameSetting.attr.gameRoom.Communication());
	}

	private IEnumerator LoginGameRoom()
	{
		// Connects first if needed, then logs into the room with the stored user, password and
		// room.
		if(!GameSetting.attr.gameRoom.isConn) {
			yield return StartCoroutine("ConnGameRoom");
		}
		yield return StartCoroutine(GameSetting.attr.gameRoom.Login(GameSetting.attr.user, GameSetting.attr.pwd, GameSetting.attr.room));
	}

	private IEnumerator GetGameInfo()
	{
		// Logs in first if needed (which connects if needed), then requests the room's game info.
		if(!GameSetting.attr.gameRoom.isLogin) {
			yield return StartCoroutine("LoginGameRoom");
		}
		yield return StartCoroutine(GameSetting.attr.gameRoom.GetGameInfo());
	}
//load xml config
	private IEnumerator LoadConfig()
	{
		// Downloads the level file named by filePath, then g_arms and g_item, one after another. A
		// failed download is logged and leaves its text field as it was.
		string urlMap = string.Format("http://{0}/boomXml/{1}.xml", Global.DownHttp, GameSetting.attr.filePath);
		WWW wwwMap = new WWW(urlMap);
		yield return wwwMap;
		if(wwwMap.error == null) {
			xmlMapResult = wwwMap.text;
		} else {
			Debug.Log("ERROR: " + wwwMap.error);
		}
		wwwMap.Dispose();
		wwwMap = null;

		string urlArm = string.Format("http://{0}/boomXml/g_arms.xml", Global.DownHttp);
		WWW wwwArm = new WWW(urlArm);
		yield return wwwArm;
		if(wwwArm.error == null) {
			xmlArmResult = wwwArm.text;
		} else {
			Debug.Log("ERROR: " + wwwArm.error);
		}
		wwwArm.Dispose();
		wwwArm = null;
		
		string urlItem = string.Format("http://{0}/boomXml/g_item.xml", Global.DownHttp);
		WWW wwwItem = new WWW(urlItem);
		yield return wwwItem;
		if(wwwItem.error == null) {
			xmlItemResult = wwwItem.text;
		} else {
			Debug.Log("ERROR: " + wwwItem.error);
		}
		wwwItem.Dispose();
		wwwItem = null;
		
	}

	private IEnumerator LoadMap()
	{
		bool isLoadXml = true;
		// PvP fetches the room's game info if missing. On error only the tips flag is set, and
		// otherwise the match starts with the room's map id as the file name. PvE logs into the
		// game server if needed and loads "pve_" + level.
		if(GameSetting.attr.isPvP) {
			if(GameSetting.attr.gameRoom.gameInfo == null) {
				yield return StartCoroutine("GetGameInfo");
			}
			if(GameSetting.attr.gameRoom.isError) {
				GameSetting.attr.isTipsOK = true;
			} else {
				GameSetting.attr.isGameStart = true;
				GameSetting.attr.isGamePause = false;
				GameSetting.attr.isGameOver = false;
				GameSetting.attr.filePath = GameSetting.attr.gameRoom.gameInfo.mapID;
			}
		} else {
			if(GameSetting.attr.gameServer.gameInfo == null) {
				yield return StartCoroutine("GetServerInfo");
			}
			GameSetting.attr.filePath = "pve_" + GameSetting.attr.lv;
		}

		if(isLoadXml) {
			yield return StartCoroutine("LoadConfig");
			// A failed download leaves its text null: the tips say so and lead back to the menu.
			if(xmlMapResult == null || xmlArmResult == null || xmlItemResult == null) {
				GameSetting.attr.gameRoom.isError = true;
				GameSetting.attr.gameRoom.tipsQueue.Enqueue("链接失败");
				GameSetting.attr.isTipsOK = true;
				yield break;
			}
			rootMapNode = XElement.Load(new StringReader(xmlMapResult));
			rootArmNode = XElement.Load(new StringReader(xmlArmResult));
			rootItemNode = XElement.Load(new StringReader(xmlItemResult));

			XElement mapBaseData = rootMapNode.Element("data");
			// cols, rows and the battle icon index come from the level's data element.
			// PosToVector3 and every later key depend on cols.
			GameSetting.attr.cols = int.Parse(mapBaseData.Attribute("cols").Value.Trim());
			GameSetting.attr.rows = int.Parse(mapBaseData.Attribute("rows").Value.Trim());
			GameSetting.attr.battle = int.Parse(mapBaseData.Attribute("battle").Value.Trim());

			if(!GameSetting.attr.isPvP) {
				// Six levels share an area: levels 1 to 6 give area 1, 7 to 12 give area 2. The
				// area picks the tile sets.
				GameSetting.attr.area = (GameSetting.attr.lv - 1) / 6 + 1;
				GameSetting.attr.gameRoom.tipsQueue.Enqueue(mapBaseData.Attribute("tips").Value.Trim());
				GameSetting.attr.target = int.Parse(mapBaseData.Attribute("target").Value.Trim());
				GameSetting.attr.team = int.Parse(mapBaseData.Attribute("team").Value.Trim());
				GameSetting.attr.health = int.Parse(mapBaseData.Attribute("health").Value.Trim());
				// The team decides which side's points show the target and which show the health.
				// maxPoint is the larger of the two.
				if(GameSetting.attr.team == 1) {
					GameSetting.attr.redPoint = GameSetting.attr.target;
					GameSetting.attr.bluePoint = GameSetting.attr.health;
				} else {
					GameSetting.attr.redPoint = GameSetting.attr.health;
					GameSetting.attr.bluePoint = GameSetting.attr.target;
				}
				GameSetting.attr.maxPoint = (GameSetting.attr.target > GameSetting.attr.health ? GameSetting.attr.target : GameSetting.attr.health);
				// Deferred queries: enumerating them runs the XElementTo* conversion again each
				// time.
				sceneTile = rootMapNode.Element("fixed").Elements("item").Select(t => XElementToTile(t));
				sceneDynamic = rootMapNode.Element("vital").Elements("item").Select(d => XElementToDynamicObject(d));
				sceneWin = rootMapNode.Element("win").Elements("item").Select(w => XElementToTargetAttribute(w));
				sceneLost = rootMapNode.Element("lost").Elements("item").Select(l => XElementToTargetAttribute(l));
				sceneStory = rootMapNode.Element("story").Elements("item").Select(s => XElementToStoryAttribute(s));
				
				foreach (ItemInfo tool in GameSetting.attr.gameServer.gameInfo.daojus) {
					MyTool(tool.iid, tool.num);
				}                        

				GameSetting.attr.equips.Add(GameSetting.attr.gameServer.gameInfo.equip1);
				GameSetting.attr.equips.Add(GameSetting.attr.gameServer.gameInfo.equip2);
				GameSetting.attr.equips.Add(GameSetting.attr.gameServer.gameInfo.equip3);
				// Builds each fixed tile as "tile" + key. A cell already registered is skipped
				// (its prefab is still made). Types other than 0 and 3 and below 50 add
				// blocks[type] under the tile's mark. Types above 50 add a vortex: 62 gives
				// vortexType 6 and vortexId 2. Type 50 adds nothing.
				foreach(Tile t in sceneTile) {
					GameObjectAttribute val = new GameObjectAttribute();
					val.id = t.id;
					val.mark = "tile";
					val.go = Instantiate(tiles[t.tileId]) as GameObject;
					val.go.transform.position = t.position;
					val.go.name = val.mark + t.key;
					val.go.transform.parent = GameObject.Find("Tiles").transform;
					if(!GameSetting.attr.gameObjectDictionary.ContainsKey(val.go.name)) {
						GameSetting.attr.gameObjectDictionary.Add(val.go.name, val);
						if(t.type != 0 && t.type != 3 && t.type < 50) {
							GameObjectAttribute itemVal = new GameObjectAttribute();
							itemVal.id = t.id;
							itemVal.mark = t.mark;
							itemVal.go = Instantiate(blocks[t.type]) as GameObject;
							itemVal.go.transform.parent = GameObject.Find("Blocks").transform;
							itemVal.go.transform.position = t.location;
							itemVal.go.name = itemVal.mark + t.key;
							GameSetting.attr.gameObjectDictionary.Add(itemVal.go.name, itemVal);
						} else if(t.type > 50) {
							GameObjectAttribute vortexVal = new GameObjectAttribute();
							vortexVal.id = t.id;
							vortexVal.mark = t.mark;
							vortexVal.go = Instantiate(vortexObject) as GameObject;
							Vortex vortex = vortexVal.go.GetComponent<Vortex>();
							vortex.vortexType = t.type / 10;
							vortex.vortexId = t.type % 10;
							vortex.myPos = t.pos;
							vortexVal.go.transform.parent = GameObject.Find("Vortexs").transform;
							vortexVal.go.transform.position = t.location;
							vortexVal.go.name = vortexVal.mark + t.key;
							GameSetting.attr.gameObjectDictionary.Add(vortexVal.go.name, vortexVal);
						}
					}
				}
				// Starts one spawner coroutine per dynamic object.
				foreach(DynamicObject d in sceneDynamic) {
					if(d.pos != null) {
						StartCoroutine(DynamicLoading(d));
					}
				}
				// Queues the level's start steps. Update performs them once the game has started.
				StoryToQueue("start", "start", 0);
			} else {
				XElement mapTileData = rootMapNode.Element("tileData");
				XElement maplevelData = rootMapNode.Element("levelData");
				// PvP builds the grid from the tile and level data, one entry per cell.
				mapTileDatas = mapTileData.Value.Trim().Split(',');
				mapTierDatas = maplevelData.Value.Trim().Split(',');
				// Area cycles through 1 to 5 by map id: map id "12" gives 12 % 5 + 1 = 3.
				GameSetting.attr.area = int.Parse(GameSetting.attr.gameRoom.gameInfo.mapID) % 5 + 1;
				GameSetting.attr.maxPoint = GameSetting.attr.gameRoom.gameInfo.fightlife;
				GameSetting.attr.team = GameSetting.attr.gameRoom.gameInfo.mainUserTeam;
				// The tips text has "####" replaced by the room's life count.
				GameSetting.attr.gameRoom.tipsQueue.Enqueue(mapBaseData.Attribute("tips").Value.Trim().Replace("####", GameSetting.attr.maxPoint.ToString()));
				for(int col = 0; col < GameSetting.attr.cols; col ++) {
					for(int row = 0; row < GameSetting.attr.rows; row ++) {
						// Row-major index: with cols 15, row 2 and column 3 give pos 33. A level
						// value of 2 in area 3 gives tileId 2 + 9 - 1 = 10 and height 2 * 0.5 = 1.
						int pos = row * GameSetting.attr.cols + col;
						int tileId = int.Parse(mapTierDatas[pos].Trim()) + GameSetting.attr.area * 3 - 1;
						float tier = int.Parse(mapTierDatas[pos].Trim()) * tierHeight;
						int tileType = int.Parse(mapTileDatas[pos].Trim());
						string key = "tile" + StringFormat(pos);
						GameObjectAttribute val = new GameObjectAttribute();
						// Type 7 cells use water tile 23 in area 5 and tile 24 elsewhere. Types
						// below 3 use their own tile, and the rest use the level-based tile.
						if(tileType == 7) {
							if(GameSetting.attr.area == 5) {
								val.go = Instantiate(tiles[23]) as GameObject;
							} else {
								val.go = Instantiate(tiles[24]) as GameObject;
							}
							val.go.transform.parent = GameObject.Find("Waters").transform;
						} else {
							if(tileType < 3) {
								val.go = Instantiate(tiles[tileType]) as GameObject;
							} else {
								val.go = Instantiate(tiles[tileId]) as GameObject;
							}
							val.go.transform.parent = GameObject.Find("Tiles").transform;
						}
						val.go.transform.position = new Vector3 (col, tier, row);
						val.go.name = key;
						GameSetting.attr.gameObjectDictionary.Add(key, val);
						// Type 0 gets an empty "near" entry, which keeps IsEmpty false for that
						// cell. Type 7 gets an empty "water" entry.
						if(tileType == 0) {
							string nearKey = "near" + StringFormat(pos);
							GameObjectAttribute nearVal = new GameObjectAttribute();
							GameSetting.attr.gameObjectDictionary.Add(nearKey, nearVal);
						}
						if(tileType == 1) {
							string blueKey = "bluehome" + StringFormat(pos);
							GameObjectAttribute blueVal = new GameObjectAttribute();
							blueVal.go = Instantiate(blocks[1]) as GameObject;
							blueVal.go.transform.parent = GameObject.Find("HomePoints").transform;
							blueVal.go.transform.position = PosToVector3(pos);
							blueVal.go.name = blueKey;
							GameSetting.attr.gameObjectDictionary.Add(blueKey, blueVal);
						} else if(tileType == 2) {
							string redKey = "redhome" + StringFormat(pos);
							GameObjectAttribute redVal = new GameObjectAttribute();
							redVal.go = Instantiate(blocks[2]) as GameObject;
							redVal.go.transform.parent = GameObject.Find("HomePoints").transform;
							redVal.go.transform.position = PosToVector3(pos);
							redVal.go.name = redKey;
							GameSetting.attr.gameObjectDictionary.Add(redKey, redVal);
						} else if(tileType == 7) {
							string waterKey = "water" + StringFormat(pos);
							GameObjectAttribute waterVal = new GameObjectAttribute();
							GameSetting.attr.gameObjectDictionary.Add(waterKey, waterVal);
						} else if(tileType == 8) {
							string obstacleKey = "obstacle" + StringFormat(pos);
							GameObjectAttribute obstacleVal = new GameObjectAttribute();
							obstacleVal.go = Instantiate(blocks[8]) as GameObject;
							obstacleVal.go.transform.parent = GameObject.Find("Obstacles").transform;
							obstacleVal.go.transform.position = PosToVector3(pos);
							obstacleVal.go.name = obstacleKey;
							GameSetting.attr.gameObjectDictionary.Add(obstacleKey, obstacleVal);
						} else if(tileType == 11) {
							string campKey = "bluecamp" + StringFormat(pos);
							GameObjectAttribute campVal = new GameObjectAttribute();
							campVal.go = Instantiate(blocks[11]) as GameObject;
							campVal.go.transform.parent = GameObject.Find("Hubs").transform;
							campVal.go.transform.position = PosToVector3(pos);
							campVal.go.name = campKey;
							GameSetting.attr.gameObjectDictionary.Add(campKey, campVal);
						} else if(tileType == 12) {
							string campKey = "redcamp" + StringFormat(pos);
							GameObjectAttribute campVal = new GameObjectAttribute();
							campVal.go = Instantiate(blocks[12]) as GameObject;
							campVal.go.transform.parent = GameObject.Find("Hubs").transform;
							campVal.go.transform.position = PosToVector3(pos);
							campVal.go.name = campKey;
							GameSetting.attr.gameObjectDictionary.Add(campKey, campVal);
						} else if(tileType == 13) {
							string hubKey = "hub" + StringFormat(pos);
							GameObjectAttribute hubdVal = new GameObjectAttribute();
							hubdVal.go = Instantiate(blocks[13]) as GameObject;
							hubdVal.go.transform.parent = GameObject.Find("Hubs").transform;
							hubdVal.go.transform.position = PosToVector3(pos);
							hubdVal.go.name = hubKey;
							GameSetting.attr.gameObjectDictionary.Add(hubKey, hubdVal);
						} else if(tileType == 14) {
							string hubKey = "hub" + StringFormat(pos);
							GameObjectAttribute hubdVal = new GameObjectAttribute();
							hubdVal.go = Instantiate(blocks[14]) as GameObject;
							hubdVal.go.transform.parent = GameObject.Find("Hubs").transform;
							hubdVal.go.transform.position = PosToVector3(pos);
							hubdVal.go.name = hubKey;
							GameSetting.attr.gameObjectDictionary.Add(hubKey, hubdVal);
						}
						if(!GameSetting.attr.isPvP) {
							if(tileType == 4) {
								string blockKey = "block" + StringFormat(pos);
								GameObjectAttribute blockVal = new GameObjectAttribute();
								blockVal.go = Instantiate(blocks[4]) as GameObject;
								Block block = blockVal.go.GetComponent<Block>();
								block.HP = 1;
								block.type = 1;
								blockVal.go.transform.parent = GameObject.Find("Blocks").transform;
								blockVal.go.transform.position = PosToVector3(pos);
								blockVal.go.name = blockKey;
								GameSetting.attr.gameObjectDictionary.Add(blockKey, blockVal);
							} else if(tileType == 5) {
								string blockKey = "block" + StringFormat(pos);
								GameObjectAttribute blockVal = new GameObjectAttribute();
								blockVal.go = Instantiate(blocks[5]) as GameObject;
								Block block = blockVal.go.GetComponent<Block>();
								block.HP = 2;
								block.type = 2;
								blockVal.go.transform.parent = GameObject.Find("Blocks").transform;
								blockVal.go.transform.position = PosToVector3(pos);
								blockVal.go.name = blockKey;
								GameSetting.attr.gameObjectDictionary.Add(blockKey, blockVal);
							} else if(tileType == 6) {
								string blockKey = "block" + StringFormat(pos);
								GameObjectAttribute blockVal = new GameObjectAttribute();
								blockVal.go = Instantiate(blocks[6]) as GameObject;
								Block block = blockVal.go.GetComponent<Block>();
								block.HP = 5;
								block.type = 3;
								blockVal.go.transform.parent = GameObject.Find("Blocks").transform;
								blockVal.go.transform.position = PosToVector3(pos);
								blockVal.go.name = blockKey;
								GameSetting.attr.gameObjectDictionary.Add(blockKey, blockVal);
							} else if(tileType == 9) {
								string flagKey = "flag" + StringFormat(pos);
								GameObjectAttribute flagVal = new GameObjectAttribute();
								flagVal.go = Instantiate(blocks[9]) as GameObject;
								Flag flag = flagVal.go.GetComponent<Flag>();
								flag.type = 1;
								flagVal.go.transform.parent = GameObject.Find("Flags").transform;
								flagVal.go.transform.position = PosToVector3(pos);
								flagVal.go.name = flagKey;
								GameSetting.attr.gameObjectDictionary.Add(flagKey, flagVal);
							} else if(tileType == 10) {
								string flagKey = "flag" + StringFormat(pos);
								GameObjectAttribute flagVal = new GameObjectAttribute();
								flagVal.go = Instantiate(blocks[10]) as GameObject;
								Flag flag = flagVal.go.GetComponent<Flag>();
								flag.type = 2;
								flagVal.go.transform.parent = GameObject.Find("Flags").transform;
								flagVal.go.transform.position = PosToVector3(pos);
								flagVal.go.name = flagKey;
								GameSetting.attr.gameObjectDictionary.Add(flagKey, flagVal);
							}
						} else if(tileType > 50) {
							// A type above 50 adds a vortex: 62 gives vortexType 6 and vortexId 2.
							string vortexKey = "vortex" + StringFormat(pos);
							GameObjectAttribute vortexVal = new GameObjectAttribute();
							vortexVal.go = Instantiate(vortexObject) as GameObject;
							Vortex vortex = vortexVal.go.GetComponent<Vortex>();
							vortex.vortexType = tileType / 10;
							vortex.vortexId = tileType % 10;
							vortex.myPos = pos;
							vortexVal.go.transform.parent = GameObject.Find("Vortexs").transform;
							vortexVal.go.transform.position = PosToVector3(pos);
							vortexVal.go.name = vortexKey;
							GameSetting.attr.gameObjectDictionary.Add(vortexKey, vortexVal);
						}
					}
				}
				// Equips, map nodes, the other users (those with an arm above 0), owned items and
				// finally the local player are built from the room's game info.
				GameSetting.attr.equips.Add(GameSetting.attr.gameRoom.gameInfo.equip1);
				GameSetting.attr.equips.Add(GameSetting.attr.gameRoom.gameInfo.equip2);
				GameSetting.attr.equips.Add(GameSetting.attr.gameRoom.gameInfo.equip3);
				foreach(NodeInfo node in GameSetting.attr.gameRoom.gameInfo.nodes) {
					AddNodeInfo(node);
				}
				foreach(UserInfo user in GameSetting.attr.gameRoom.gameInfo.users) {
					if(user.arm > 0) {
						InitComPlayer(user);
					}
				}
				foreach (ItemInfo tool in GameSetting.attr.gameRoom.gameInfo.daojus) {
					MyTool(tool.iid, tool.num);
				}
				InitMainPlayer();
			} 
			// Only the battle icon whose index equals the level's battle value stays active.
			GameSetting.attr.isTipsOK = true;
			for(int i = 0; i < battleIcons.Length; i ++) {
				battleIcons[i].SetActive(GameSetting.attr.battle == i);
			}
		}
		// Runs after the map is built, so every vortex exists when each one looks for its next
		// position.
		GameObject vortexRoot = GameObject.Find("Vortexs");
		Vortex[] vortexs = vortexRoot.GetComponentsInChildren<Vortex>();
		foreach(Vortex v in vortexs) {
			v.findNextPos();
		}
		
		
		// Centers the radar plane on the grid and scales it to the grid size. cols 15 gives x = 7,
		// the middle of cells 0 to 14, and a scale of 1.5, with the texture repeated once per
		// cell.
		radarPlaneGameObject.transform.position = new Vector3(GameSetting.attr.cols / 2f - 0.5f, 1f, GameSetting.attr.rows / 2f - 0.5f);
		radarPlaneGameObject.transform.localScale = new Vector3(GameSetting.attr.cols / 10f, 1f, GameSetting.attr.rows / 10f);
		radarPlaneGameObject.renderer.material.mainTextureScale = new Vector2(GameSetting.attr.cols, GameSetting.attr.rows);

		// Fills a border from col -5 to cols + 4 and from row -3 to rows + 2, covering the map's
		// own cells too, at height 0.5. Cells more than two outside the map use tiles[17 + area].
		// The inner ring and the area under the map use water tile 23 in area 5, and 24 otherwise.
		for (int col = -5; col < GameSetting.attr.cols + 5; col ++){
			for(int row = -3; row < GameSetting.attr.rows + 3; row ++) {
				if(col < -2 || col > GameSetting.attr.cols + 1 || row < -2 || row > GameSetting.attr.rows + 1) {
					int tileOutsideId = 17 + GameSetting.attr.area;
					GameObject go = Instantiate(tiles[tileOutsideId]) as GameObject;
					go.transform.parent = GameObject.Find("Outsides").transform;
					go.transform.position = new Vector3 (col, 0.5f, row);
					go.name = "outside";
				} else if(GameSetting.attr.area == 5) {
					GameObject go = Instantiate(tiles[23]) as GameObject;
					go.transform.parent = GameObject.Find("Outsides").transform;
					go.transform.position = new Vector3 (col, 0.5f, row);
					go.name = "outside";
				} else {
					GameObject go = Instantiate(tiles[24]) as GameObject;
					go.transform.parent = GameObject.Find("Outsides").transform;
					go.transform.position = new Vector3 (col, 0.5f, row);
					go.name = "outside";
				}
			}
		}
		joyStick.Change();
	}
	
	private List<int> LoadPVEStory(string mark, int id) {
		// Collects the 0-based target cells of the "pos" story steps that list this mark and
		// 1-based id. It returns an empty list when none match.
		List<int> listVal = new List<int>();
		foreach(StoryAttribute stas in sceneStory) {
			if(stas.marks.Contains(mark) && stas.ids.Contains(id) && stas.conditionName.Equals("pos")) {
				listVal.Add(stas.conditionVal - 1);
			}
		}
		return listVal;
	}
	

	private void LoadPVEBoom(DynamicObject dnmObj, int rd)
	{
		// Spawns a story bomb unless the cell already holds one. It gets uid 10000, power 2, and
		// an increasing time from bid.
		string boomKey = "boom" + StringFormat(dnmObj.pos[rd]);
		if(!GameSetting.attr.gameObjectDictionary.ContainsKey(boomKey)) {
			GameObjectAttribute value = new GameObjectAttribute();
			value.id = dnmObj.id;
			value.mark = dnmObj.mark;
			value.pos = LoadPVEStory(dnmObj.mark, dnmObj.id);
			value.go = Instantiate(booms[dnmObj.type - 1]) as GameObject;
			value.go.transform.parent = GameObject.Find("Booms").transform;
			value.go.name = boomKey;

			SetBombMsg msg = new SetBombMsg();
			msg.bombType = dnmObj.type;
			msg.pos = dnmObj.pos[rd];
			msg.pow = 2;
			msg.time = GameSetting.attr.bid ++;
			msg.uid = 10000;
			GameSetting.attr.gameObjectDictionary.Add(boomKey, value);
			value.go.GetComponent<Boom>().InitMe(msg);
		}
	}

	private void LoadPVETool(DynamicObject dnmObj, int rd)
	{
		string nodeKey = StringFormat(dnmObj.pos[rd]);
		string blockKey = "block" + nodeKey;
		string toolKey = "tool" + nodeKey;
		// Skips cells that already hold a tool. A tool under a block stays hidden, and with
		// equipment 3 the block shows its icon unless the block's type is 4. With no block the
		// tool is shown.
		if(!GameSetting.attr.gameObjectDictionary.ContainsKey(toolKey)) {
			GameObjectAttribute value = new GameObjectAttribute();
			value.id = dnmObj.id;
			value.mark = dnmObj.mark;
			value.pos = LoadPVEStory(dnmObj.mark, dnmObj.id);
			value.go = Instantiate(toolObject) as GameObject;
			value.go.AddComponent<SpriteRenderer>().sprite = toolSprites[dnmObj.type];
			ToolAttr toolAttr = value.go.GetComponent<ToolAttr>();
			toolAttr.type = dnmObj.type;
			if(GameSetting.attr.gameObjectDictionary.ContainsKey(blockKey)) {
				Block block = GameSetting.attr.gameObjectDictionary[blockKey].go.GetComponent<Block>();
				if(GameSetting.attr.equips.Contains(3) && block != null && block.type != 4) {
					block.HasTool();
					block.hideSpriteRenderer.sprite = toolSprites[dnmObj.type];
				}
			} else {
				toolAttr.ToShow();
			}
			value.go.transform.parent = GameObject.Find("Tools").transform;
			value.go.transform.position = dnmObj.randomlocations[rd];
			value.go.name = toolKey;
			GameSetting.attr.gameObjectDictionary.Add(toolKey, value);
		}
	}

	/// <summary>
	/// The local player in PvE: stats from the server's game info, place and story links from the
	/// level's dynamic object. Its uid counts on with the computer players' uids.
	/// </summary>
	private void LoadPVEPlayer(DynamicObject dnmObj, int rd)
	{
		// The uid comes from the same counter as the Com uids.
		GetGameUserInfoResp info = GameSetting.attr.gameServer.gameInfo;
		UserInfo user = new UserInfo();
		user.arm = info.arm;
		user.name = info.name;
		user.pos = dnmObj.pos[rd];
		user.speed = info.speed;
		user.team = GameSetting.attr.team;
		user.uid = sysuid ++;

		// The returned entry then gets the spawn's id, mark and story positions.
		GameObjectAttribute value = InitPlayer(user, info.bnum, info.pow, info.capnum);
		value.id = dnmObj.id;
		value.mark = dnmObj.mark;
		value.pos = LoadPVEStory(dnmObj.mark, dnmObj.id);
	}

	/// <summary>
	/// The local player in PvP, as the room's game info describes it.
	/// </summary>
	private void InitMainPlayer()
	{
		// Copies the room's description of the local player and its bomb limit, power and supply
		// into InitPlayer.
		var info = GameSetting.attr.gameRoom.gameInfo;
		UserInfo user = new UserInfo();
		user.uid = info.uid;
		user.name = info.name;
		user.arm = info.arm;
		user.pos = info.pos;
		user.sex = info.sex;
		user.speed = info.speed;
		user.team = info.mainUserTeam;

		InitPlayer(user, info.bnum, info.pow, info.capnum);
	}

	/// <summary>
	/// Makes the local player's Role from its arm's prefab under "Players", keyed "player" + uid
	/// like the computer players, and sets the player's values; the caps come from the arm, and
	/// the speed cap is the speed + 3 as for computer players.
	/// </summary>
	private GameObjectAttribute InitPlayer(UserInfo user, int bnum, int pow, int capnum)
	{
		// Sets the local player's match values. The speed limit is the starting speed + 3, the
		// power and bomb limits come from the arm, capnum is both current and max supply, and no
		// bombs are on the field yet.
		XElement arm = rootArmNode.Elements("g_arms").Where(arm1 => arm1.Attribute("id").Value.Equals(user.arm.ToString())).First();

		GameSetting.attr.uid = user.uid;
		GameSetting.attr.speed = GameSetting.attr.baseSpeed = user.speed;
		GameSetting.attr.maxSpeed = user.speed + 3;
		GameSetting.attr.pow = GameSetting.attr.basePow = pow;
		GameSetting.attr.maxPow = int.Parse(arm.Attribute("maxpow").Value.Trim());
		GameSetting.attr.bnum = GameSetting.attr.baseBnum = bnum;
		GameSetting.attr.maxBnum = int.Parse(arm.Attribute("bmaxnum").Value.Trim());
		GameSetting.attr.capnum = GameSetting.attr.maxCapnum = capnum;
		GameSetting.attr.unum = 0;

		string key = "player" + StringFormat(user.uid);
		GameObjectAttribute value = new GameObjectAttribute();
		value.go = Instantiate(roleObject[user.arm - 1]) as GameObject;
		value.go.transform.parent = GameObject.Find("Players").transform;
		value.go.name = key;
		GameSetting.attr.gameObjectDictionary.Add(key, value);
		// This is the only place player is set. Button handling, sounds and most actions
		// dereference it.
		player = value.go.GetComponent<Role>();
		player.InitMe(user);
		return value;
	}

	private void LoadPVECom(DynamicObject dnmObj, int rd, bool isCanBoom)
	{
		// The Com's name and speed come from its arm's entry. It joins the other team: team 2
		// gives 1, anything else gives 2.
		XElement arm = rootArmNode.Elements("g_arms").Where(arm1 => arm1.Attribute("id").Value.Equals(dnmObj.type.ToString())).First();

		UserInfo user = new UserInfo();
		user.arm = dnmObj.type;
		user.name = arm.Attribute("name").Value.Trim();
		user.pos = dnmObj.pos[rd];
		user.sex = 1;
		user.speed = int.Parse(arm.Attribute("speed").Value.Trim());
		user.state = 0;
		user.team = GameSetting.attr.team == 2 ? 1 : 2;
		user.uid = sysuid ++;

		string comKey = "player" + StringFormat(user.uid);
		GameObjectAttribute value = new GameObjectAttribute();
		value.id = dnmObj.id;
		value.mark = dnmObj.mark;
		value.pos = LoadPVEStory(dnmObj.mark, dnmObj.id);
		value.go = Instantiate(comObject[user.arm - 1]) as GameObject;
		value.go.transform.parent = GameObject.Find("Coms").transform;
		Com co = value.go.GetComponent<Com>();
		co.comAI.booms = booms;
		co.comAI.speed = co.comAI.baseSpeed = user.speed;
		co.comAI.pow = co.comAI.basePow = int.Parse(arm.Attribute("initpow").Value.Trim());
		co.comAI.maxCapnum = int.Parse(arm.Attribute("capnum").Value.Trim());
		co.comAI.maxPow = int.Parse(arm.Attribute("maxpow").Value.Trim());
		// The speed limit is the arm's speed + 3, and canBoom decides whether this Com places
		// bombs.
		co.comAI.maxSpeed = int.Parse(arm.Attribute("speed").Value.Trim()) + 3;
		co.comAI.canBoom = isCanBoom;
		co.InitMe(user);

		// The radar marker follows equipment 10, as for room players.
		co.roleRadarSpriteRenderer.gameObject.SetActive(GameSetting.attr.equips.Contains(10));

		value.go.name = comKey;
		GameSetting.attr.gameObjectDictionary.Add(comKey, value);
	}
#endregion
}

/*
 * Drives one on-screen role on a grid board: each frame it moves the transform toward a target
 * cell, plays queued move, jump, stop, attack and idle animations, and handles pickups, home
 * refills and respawn in PvE. Network or AI callers feed it through MoveTo, which queues
 * ComAnimVect steps, and through ToCoast, ToTurn, ToAttack, ToStuck and BeBoom. JoystickQueues
 * plays the head of that queue, and ChangeState moves the transform toward toVect. PVE then ticks
 * the RoleState machine that ToAct sets. Cells are integer positions converted with
 * GameSetting.func.PosToVector3 and Vector3ToPos, and pickups and homes are found in
 * GameSetting.attr.gameObjectDictionary by a prefix plus the formatted cell.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obsarix.proto;

public class Com : MonoBehaviour {

	public Com.RoleState roleState;//人物状态
	public int kill, die;//击杀数 死亡数

	/// <summary>
	/// toPos is the cell being moved to and myPos is the cell last reached; in PvE, myPos only
	/// catches up once the transform is within 0.01 of toVect.
	/// </summary>
	public int toPos, myPos;//移动位置 当前位置
	public SoundManager soundManager;
	public Animator roleAnimator;
	public TextMesh myName;
	public SpriteRenderer roleSpriteRenderer;
	public Sprite[] roleRadarSprite;
	public SpriteRenderer roleRadarSpriteRenderer;
	/// <summary>
	/// Refreshed at the start of ChangeState each frame, so JoystickQueues, which runs earlier in
	/// Update, sees the previous frame's animator state.
	/// </summary>
	public AnimatorStateInfo stateInfo;
	public UserInfo userInfo;
	public bool isDeath;

	public GameObject conservationGameObject, smokeGameObject, soulGameObject;
	public ComAI comAI;
	public bool isConservation;

	private Vector3 toVect;
	/// <summary>
	/// Filled in Start; ToAct loops over it, so ToAct needs Start to have run first.
	/// </summary>
	private string[] roleAnimatorStateInfoTags;


	//停顿时长
	public bool isDelay, isAddBoom, isAutoResurgenceMe;
	/// <summary>
	/// resurgenceDeltaTime times the PvE auto-respawn and handDeltaTime times the attack state.
	/// </summary>
	public float resurgenceDeltaTime, pathfindDeltaTime, waitDeltaTime, conservationDeltaTime, turnDeltaTime, handDeltaTime, stopDeltaTime;
	//人物速度
	public int directionInt;
	/// <summary>
	/// synchronism is the distance between a received network cell and the current position, set in
	/// MoveTo, and raises PvP catch-up speed.
	/// </summary>
	public float moveSpeed, synchronism;//加速度 同步矫正
	public int toDir;//移动方向
	
	/// <summary>
	/// isAddScored keeps one death from crediting the local player twice; ResurgenceMe clears it.
	/// </summary>
	private bool isStealth, isAddScored;//开启隐身效果
	private Color roleColor = Color.white;//设置person颜色
	
	/// <summary>
	/// Pending animation and move steps from MoveTo, played one at a time in order by
	/// JoystickQueues; ToAttack and ToStuck drop them all.
	/// </summary>
	private Queue<ComAnimVect> comAnimVectQueue = new Queue<ComAnimVect>();
	
	public enum RoleState//状态机
	{
		Normal,//正常
		Handing,//攻击状态
		Jumping,//跳跃状态
		Sliping,//滑行状态
		Turning,//转向状态
		Boreing,//发呆状态
		Death//死亡状态
	}

	//初始化
	void Start(){
		//初始状态关闭粒子
		conservationGameObject.SetActive(false);
		smokeGameObject.SetActive(false);
		soulGameObject.SetActive(false);
		// Order does not matter here; ToAct sets exactly the matching tag true and all others
		// false.
		roleAnimatorStateInfoTags = new string[] { "IsDie", "IsHand", "IsJump", "IsTurn", "IsBore", "IsStop", "IsSlip", "IsMove" };
	}
	
	//帧触发函数
	void Update () {
		// Input and the queue stop while paused, but movement, the state machine and home and
		// pickup checks still run.
		if (GameSetting.attr.isGameStart) {
			if (!GameSetting.attr.isGamePause) {
				JoystickQueues();
			}
			ChangeState ();
			PVE ();
			InHome ();
			if (isStealth) {
				ProximityCheck ();
			}
		}
	}

	// 在家碰炸弹
	private void InHome(){
		// A team-1 role uses the "bluehome" key prefix and any other team uses "redhome".
		string redOrBlueHomeNameStr = userInfo.team == 1 ? "bluehome" : "redhome";
		string homeNameStr = redOrBlueHomeNameStr + GameSetting.func.StringFormat (myPos);

		bool homeBool = GameSetting.attr.gameObjectDictionary.ContainsKey (homeNameStr);
		if (homeBool) {
			GameObjectAttribute gameObjectAttribute = GameSetting.attr.gameObjectDictionary [homeNameStr];
			// In PvP the home only animates when isAddBoom was set elsewhere, and the flag is
			// consumed. In PvE, stepping on the home refills capnum to maxCapnum, but only if it
			// is not already full, so the sound does not repeat each frame.
			if (GameSetting.attr.isPvP) {
				if (isAddBoom) {
					isAddBoom = false;
					gameObjectAttribute.go.animation.Play ();
					PlaySound(1);
				}
			} else {
				if(comAI.capnum != comAI.maxCapnum){
					comAI.capnum = comAI.maxCapnum;		
					gameObjectAttribute.go.animation.Play ();
					PlaySound(1);
				}
			}
		}
	}
	

	
	//人物状态修改
	void ChangeState(){
		// stateInfo is read before moving so that PVE, called right after, checks tags against
		// this frame's animator state.
		stateInfo = roleAnimator.GetCurrentAnimatorStateInfo (0);
		if (!isDeath) {
			if(GameSetting.attr.isPvP){
				// A larger network drift gives a faster catch-up. For example, with moveSpeed 1.5
				// and synchronism 1 the role moves 3 units per second. In PvE the speed is halved
				// instead.
				transform.position = Vector3.MoveTowards (transform.position, toVect, moveSpeed * (1 + synchronism) * Time.deltaTime);
			}else{
				transform.position = Vector3.MoveTowards (transform.position, toVect, moveSpeed * 0.5f * Time.deltaTime);
			}
		}
	}
	
	//控制状态机
	public void ToAct(string actStr){
		// An unknown actStr leaves roleState unchanged and sets every animator tag false in the
		// loop below.
		switch (actStr) {
		case "IsBore":
			roleState = RoleState.Boreing;
			break;
		case "IsDie":
			roleState = RoleState.Death;
			break;
		case "IsHand":
			roleState = RoleState.Handing;
			break;
		case "IsJump":
			roleState = RoleState.Jumping;
			break;
		case "IsSlip":
			roleState = RoleState.Sliping;
			break;
		case "IsStop":
		// Stop and move both count as Normal, which is the only state in which PVE checks for
		// pickups.
		case "IsMove":
			roleState = RoleState.Normal;
			break;
		case "IsTurn":
			roleState = RoleState.Turning;
			break;
		}

		foreach (string str in roleAnimatorStateInfoTags) {
			if(actStr == str){
				roleAnimator.SetBool(str, true);
			}else{
				roleAnimator.SetBool(str, false);
			}
		}

	}


	/// <summary>
	/// Handles the head step in two phases. If the animator is not yet in the step's named state or
	/// the direction differs, it triggers the step's tag and records toDir, and the head stays
	/// queued. A later frame finds the state reached and commits the target cell, clears the tag
	/// and dequeues. Speed depends on actId: with userInfo.speed 3 the base is 3*0.5+1.5 = 3,
	/// giving 1.5 for a move, about 4.24 for actId 2, 6 for actId 3 and 0 for a stop. actId 5 and 6
	/// keep the current speed.
	/// </summary>
	private void JoystickQueues(){

		if(comAnimVectQueue.Count > 0){
			ComAnimVect comAV;
			comAV = comAnimVectQueue.Peek();
			roleAnimator.SetInteger("DirectionInt", comAV.toDir);
			if(stateInfo.IsName(comAV.stateInfoName) && comAV.toDir == toDir){
				roleAnimator.SetBool(comAV.stateInfoTag, false);
				toVect = comAV.toVect;
				toPos = comAV.toPos;
				comAnimVectQueue.Dequeue();
				switch(comAV.actId){
				case 1:
					moveSpeed = (userInfo.speed * 0.5f + 1.5f) * 0.5f;
					break;
				case 2:
					moveSpeed = (userInfo.speed * 0.5f + 1.5f) * 1.414f;
					break;
				case 3:
					moveSpeed = (userInfo.speed * 0.5f + 1.5f) * 2;
					break;
				case 4:
					moveSpeed = 0;
					break;
				}
			}else{
				ToAct(comAV.stateInfoTag);
				toDir = comAV.toDir;
			}
		}
	}

	//开启隐身效果
	public void ToStealth(){
		// Once on, ProximityCheck runs every frame; nothing in this class turns it off.
		isStealth = true;
	} 
	
	//检查接近物体
	private void ProximityCheck(){
		// Visibility depends on distance to the local player's transform,
		// GameSetting.attr.meTransform.
		float detectionRadius = Vector3.Distance(transform.position, GameSetting.attr.meTransform.position);

		// Under 1.2 units the role is fully opaque and named.
		if (detectionRadius < 1.2f) {
						roleColor.a = 1f;
			roleSpriteRenderer.color = roleColor;
						roleSpriteRenderer.enabled = true;
						roleRadarSpriteRenderer.enabled = true;
						myName.text = userInfo.name;
						if (isConservation) {
								conservationGameObject.SetActive (true);
						}
				}else if (detectionRadius < 2.2f) {
						// Fades linearly between 1.2 and 2.2 units. For example, distance 1.7
						// gives alpha 0.5 for the sprite and 0.25 for the name text.
						roleColor.a = 2.2f - detectionRadius;
			roleSpriteRenderer.color = roleColor;
			roleSpriteRenderer.enabled = true;
			roleRadarSpriteRenderer.enabled = true;
			myName.text = userInfo.name;
			if(userInfo.team == 1){
				myName.color = new Color(0,0,255f,0.5f * roleColor.a);
			}else{
				myName.color = new Color(255f, 0, 0, 0.5f * roleColor.a);
			}
			if(isConservation){
				conservationGameObject.SetActive (true);
			}
		} else if (detectionRadius < 2.5f) {
						// Between 2.2 and 2.5 units only the radar sprite shows.
						roleColor.a = 0;
			roleSpriteRenderer.color = roleColor;
						roleRadarSpriteRenderer.enabled = true;
						roleSpriteRenderer.enabled = false;
						myName.text = string.Empty;
			if (isConservation) {
				conservationGameObject.SetActive (false);
			}
				} else if (detectionRadius > 2.5f) {
			// Beyond 2.5 units everything is hidden. A distance of exactly 2.5 matches no branch
			// and leaves the last visuals in place.
			roleColor.a = 0;
			roleSpriteRenderer.color = roleColor;
			roleRadarSpriteRenderer.enabled = false;
			roleSpriteRenderer.enabled = false;
			myName.text = string.Empty;
			if (isConservation) {
				conservationGameObject.SetActive (false);
			}
				}

	}



	//播放音效
	public void PlaySound(int sId, float t){
		// sId indexes GameSetting.func.seAudioClips and t is passed through to PlayLoopTime.
		soundManager.PlayLoopTime (GameSetting.func.seAudioClips [sId], t);
	}
	
	//播放音效
	public void PlaySound(int sId){
		soundManager.PlayOneShot (GameSetting.func.seAudioClips [sId]);
	}
	
	/*******************PVE*********************************************************/

	//PVE 获取道具状态
	private bool PvEGetTool(int type){
		// Returns true when the pickup takes effect. The caller then destroys a "tool" object and
		// keeps it otherwise, and this method plays sound 0.
		bool pvegettool = false;
		switch(type){
		case 1:
			//道具1=加速
			pvegettool = true;
			break;
		case 2:
			//道具2=补给
			pvegettool = true;
			break;
		case 3:
			//道具3=强化
			pvegettool = false;
			break;
		case 4:
			//道具4=加时
			pvegettool = true;
			break;
		// Cases 5, 7 and 19 grant a comAI flag once and refuse the pickup while the flag is
		// already set.
		case 5:
			if(comAI.canHand){
				pvegettool = false;
			}else{
				comAI.canHand = pvegettool = true;
			}
			break;
		case 6:
			//道具6=极速
			pvegettool = false;
			break;
		case 7:
			if(comAI.canCut){
				pvegettool = false;
			}else{
				comAI.canCut = pvegettool = true;
			}
			break;
		case 8:
			//道具8=无敌
			pvegettool = false;
			break;
		case 9:
			//道具9=隐身
			pvegettool = false;
			break;
		case 10:
			//道具10=发呆
			pvegettool = false;
			break;
		case 11:
			pvegettool = true;
			break;
		case 12:
			pvegettool = true;
			break;
		case 13:
			pvegettool = true;
			break;
		case 14:
			// Cases 14, 16 and 18 add one up to their max and are refused once full.
			if(comAI.pow < comAI.maxPow){
				comAI.pow ++;
				pvegettool = true;
			}else{
				pvegettool = false;
			}
			break;
		case 15:
			// Resets both comAI.speed and userInfo.speed to comAI.baseSpeed, then always succeeds.
			comAI.speed = userInfo.speed = comAI.baseSpeed;//速度为初始速度
			comAI.canJump = pvegettool = true;	
			break;
		case 16:
			if(comAI.bnum < comAI.maxBnum){
				comAI.bnum ++;
				pvegettool = true;
			}else{
				pvegettool = false;
			}
			break;
		case 17:
			pvegettool = true;
			// Also sets the shared GameSetting.attr.speed to its max, not only this role's speed.
			GameSetting.attr.speed = GameSetting.attr.maxSpeed;
			userInfo.speed = comAI.speed = comAI.maxSpeed;
			break;
		case 18:
			if(comAI.speed < comAI.maxSpeed){
				userInfo.speed = ++comAI.speed;
				pvegettool = true;
			}else{
				pvegettool = false;
			}		
			break;
		case 19:
			if(comAI.canExplode){
				pvegettool = false;
			}else{
				comAI.canExplode = pvegettool = true;
			}
			
			break;
		case 20:
			pvegettool = false;
			break;
		case 21:
			// Slides up to five cells from toPos in the animator's current direction. It stops
			// before a blocked cell and stops on the first cell holding a "prop". For example,
			// with cols 10, toPos 35 and direction 3 (step +10), if 65 is blocked the slide lands
			// on 55. If the first cell is blocked, landPos stays toPos.
			int checkPos = toPos;
			int landPos = toPos;
			int startPos = toPos;
			int step = 0;
			int dir = roleAnimator.GetInteger("DirectionInt");
			// Directions 0 to 3 match the D, L, R and U animation suffixes; any other value leaves
			// step 0, so every check cell is toPos itself.
			switch(dir){
			case 0:
				step = -GameSetting.attr.cols;
				break;
			case 1:
				step = -1;
				break;
			case 2:
				step = 1;
				break;
			case 3:
				step = GameSetting.attr.cols;
				break;	
			}
			
			for(int i=1; i<6; i++){
				checkPos = startPos + i * step;
				bool boolIsBlocked = GameSetting.func.IsBlocked(checkPos, dir);
				
				string prop = "prop" + GameSetting.func.StringFormat(checkPos);
				bool boolContainsKeyProp = GameSetting.attr.gameObjectDictionary.ContainsKey(prop);
				if(boolIsBlocked){
					break;
				}
				landPos = checkPos;
				if(boolContainsKeyProp){
					break;
				}
			}
			
			//翻滚过去
			comAI.isSliping = true;
			// ToCoast replaces the move target directly without going through the queue.
			ToCoast(landPos);
			pvegettool = true;
			break;
		case 22:
			comAI.isTurning = true;
			ToTurn();
			pvegettool = true;
			break;
		case 23:
			comAI.capnum = comAI.maxCapnum;
			pvegettool = true;
			break;
		}
		// Sound 0 marks a successful pickup.
		if(pvegettool){
			PlaySound(0);
		}
		return pvegettool; 
	}
		
	//PVE
	private void PVE(){
		//人物是否碰到道具
		if (!GameSetting.attr.isPvP) {
			// Death starts this timer; after 3.25 seconds the role respawns at ResurgencePos.
			if(isAutoResurgenceMe){
				resurgenceDeltaTime += Time.deltaTime;
				if(resurgenceDeltaTime > 3.25f){
					isAutoResurgenceMe = false;
					ResurgenceMe(ResurgencePos());
				}
			}

			// On arrival, the cell is struck from this object's pos list in gameObjectDictionary,
			// keyed by name, and StoryInfoPerform runs. That entry must exist.
			if(myPos != toPos  && Vector3.Distance(transform.position, toVect) < 0.01f){
				myPos = toPos;
				Debug.Log(myPos);
				if(GameSetting.attr.gameObjectDictionary[name].pos.Contains(myPos)){
					GameSetting.attr.gameObjectDictionary[name].pos.Remove(myPos);
					GameSetting.func.StoryInfoPerform();
				}
			}

			// Pickups are only taken in Normal, so a role mid-jump or mid-slide passes over them.
			if(roleState == RoleState.Normal){
				string str = userInfo.team == 1 ? "bluecamp" : "redcamp";

				string tool = "tool" + GameSetting.func.StringFormat(myPos);
				string camp = str + GameSetting.func.StringFormat(myPos);
				string prop = "prop" + GameSetting.func.StringFormat(myPos);

				bool tools = GameSetting.attr.gameObjectDictionary.ContainsKey (tool);
				bool props = GameSetting.attr.gameObjectDictionary.ContainsKey (prop);
				bool camps = GameSetting.attr.gameObjectDictionary.ContainsKey (camp);

				// A "tool" is only consumed if PvEGetTool accepts it. A "prop" is applied and
				// removed whatever the result, and is only checked when no tool is on the cell.
				if(tools){
					GameObjectAttribute gameObjectAttribute = GameSetting.attr.gameObjectDictionary[tool];
					ToolAttr toolAttr = gameObjectAttribute.go.GetComponent<ToolAttr>();
					//获取道具状态
					bool pvegettool = PvEGetTool(toolAttr.type);
					if(pvegettool){
						GameSetting.attr.gameObjectDictionary.Remove(tool);
						Destroy(gameObjectAttribute.go);
					}
				}else if(props){
					GameObjectAttribute gameObjectAttribute = GameSetting.attr.gameObjectDictionary[prop];
					ToolAttr toolAttr = gameObjectAttribute.go.GetComponent<ToolAttr>();
					//获取道具状态
					PvEGetTool(toolAttr.type);
					GameSetting.attr.gameObjectDictionary.Remove(prop);
					Destroy(gameObjectAttribute.go);
				}
			}
		}
		
		
		//人物状态机
		switch(roleState){
		// Each case clears its animator bool once the animator reports the matching tag, so the
		// transition is not triggered again. Only Boreing returns to Normal here.
		case RoleState.Boreing:
			if(stateInfo.IsTag("IsBore")){
				roleAnimator.SetBool("IsBore", false);
				roleState = RoleState.Normal;
			}
			break;
		case RoleState.Death:
			if(stateInfo.IsTag("IsDie")){
				roleAnimator.SetBool("IsDie", false);
			}
			break;
		case RoleState.Handing:
			if(stateInfo.IsTag("IsHand")){
				roleAnimator.SetBool("IsHand", false);
			}
			// Handing ends after 1.5 seconds by resetting to the plain move speed and switching to
			// IsMove.
			handDeltaTime += Time.deltaTime;
			if(handDeltaTime > 1.5f){
				moveSpeed = (userInfo.speed * 0.5f + 1.5f) * 0.5f;
				handDeltaTime = 0;
				ToAct("IsMove");
			}
			break;
		case RoleState.Jumping:
			if(stateInfo.IsTag("IsJump")){
				roleAnimator.SetBool("IsJump", false);
			}
			break;
		case RoleState.Normal:
			
			break;
		case RoleState.Sliping:
			if(stateInfo.IsTag("IsSlip")){
				roleAnimator.SetBool("IsSlip", false);
			}
			break;
		case RoleState.Turning:
			smokeGameObject.SetActive(false);
			if(stateInfo.IsTag("IsTurn")){
					roleAnimator.SetBool("IsTurn", false);
			}
			break;
		}
	}
	
	/*
	 * 消除本机携带buff
	 */
	public void DelConservation(){
		// Conservation absorbs one PvE death in ToDie and also shows in ProximityCheck.
		isConservation = false;
		conservationGameObject.SetActive (false);
	}
	
	/*
	 * 添加本机携带buff
	 */
	public void AddConservation(){
		isConservation = true;
		conservationGameObject.SetActive (true);
	}
	
	/*
	 * 随机复活位置
	 */
	public int ResurgencePos(){
		// Starts from the last cell index, for example 79 with 10 cols and 8 rows.
		int resurgencePos = (GameSetting.attr.cols * GameSetting.attr.rows - 1);
		// When home is 0 the stored userInfo.pos is reused. An enemyHome of 1 always gives the
		// last cell, and that check runs before the odd-value branch.
		if(GameSetting.attr.home == 0){
			return userInfo.pos;
		}else if(GameSetting.attr.enemyHome == 1){
			userInfo.pos = resurgencePos;
			return resurgencePos;
		}else if(GameSetting.attr.enemyHome % 2 == 0){
			// An even enemyHome picks an odd offset along the last row or column. For example,
			// with enemyHome 4 the offset is 1 or 3, giving 78 or 76, or 69 or 49 when scaled by
			// cols 10.
			int rs = GameSetting.attr.enemyHome/2;
			bool bl = Random.Range(0, 2) == 0;
			if(bl){
				resurgencePos = resurgencePos-(Random.Range(0, rs) * 2 + 1);
				userInfo.pos = resurgencePos;
				return resurgencePos;
			}else{
				resurgencePos = resurgencePos-(Random.Range(0, rs) * 2 + 1) * GameSetting.attr.cols;
				userInfo.pos = resurgencePos;
				return resurgencePos;
			}
		}else if(GameSetting.attr.enemyHome % 2 == 1){
			// An odd enemyHome uses even offsets. For example, with enemyHome 5 the offset is 2 or
			// 4, giving 77 or 75, or 59 or 39 with cols 10.
			int rs1 = GameSetting.attr.enemyHome/2;
			bool bl1 = Random.Range(0, 2) == 0;
			if(bl1){
				resurgencePos = resurgencePos-(Random.Range(0, rs1) * 2 + 2);
				userInfo.pos = resurgencePos;
				return resurgencePos;
			}else{
				resurgencePos = resurgencePos-(Random.Range(0, rs1) * 2 + 2) * GameSetting.attr.cols;
				userInfo.pos = resurgencePos;
				return resurgencePos;
			}
		}
		return userInfo.pos;
	}
	
	/*
	 * 本机复活
	 */
	public void ResurgenceMe(int pos){
		// Snaps the transform and toVect to the cell, so no movement is left over. In PvE,
		// comAI.meVect is kept in step.
		toPos = pos;
		ToAct ("IsStop");
		roleSpriteRenderer.color = new Color (1f, 1f, 1f, 1f);
		transform.position = toVect = GameSetting.func.PosToVector3(toPos);
		resurgenceDeltaTime = 0;
		if(!GameSetting.attr.isPvP){
			comAI.meVect = toVect;
		}
		isAddScored = false;
		isDeath = false;
		soulGameObject.SetActive (false);
	}

	private void ToBore(){
		PlaySound(3);
		ToAct("IsBore");
	}
	
	/*
	 * 被炸
	 */
	public void BeBoom(int killerUid, int ownerUid){
		// Only PvE reacts here. A kill credits the local player when it set the blast, and an
		// assist when it owns the blast, only against the other team. Nothing is scored on a role
		// that is dead, shielded or already scored.
		if (!GameSetting.attr.isPvP) {
			if(!isAddScored && !isDeath && !isConservation){

				if(killerUid == GameSetting.attr.uid && userInfo.team != GameSetting.attr.team){
					isAddScored = true;
					GameSetting.attr.killNum++;
				}else if(ownerUid == GameSetting.attr.uid && userInfo.team != GameSetting.attr.team){
					isAddScored = true;
					GameSetting.attr.helpNum++;
				}
			}
			ToDie ();
		}
	}
	
	/*
	 * 死亡
	 */
	public void ToDie(){
		// In PvE an active conservation is removed instead of dying.
		if(GameSetting.attr.isPvP){
			Death(false);
		}else if(isConservation){
			DelConservation();
		}else{
			Death(true);
		}
	}
	
	/// <summary>
	/// isDeath is always set, but the guard keeps a repeated call from counting die twice or
	/// restarting the animation.
	/// </summary>
	private void Death(bool pve){
		isDeath = true;
		if (roleState != RoleState.Death) {
			soulGameObject.SetActive (true);
			ToAct ("IsDie");
			roleState = RoleState.Death;
			die ++;
			// PvE death hides the object through DynamicObjectState, schedules auto-respawn and
			// takes one team point, never going below zero.
			if(pve){
				GameSetting.func.DynamicObjectState(GameObjectState.NON, name);
				isAutoResurgenceMe = true;
				if(userInfo.team == 1){
					if(GameSetting.attr.bluePoint > 0){
						GameSetting.attr.bluePoint -= 1;
					}
				}else if(GameSetting.attr.redPoint > 0){
					GameSetting.attr.redPoint -= 1;
				}
				
			}	
		}
	}
	
	/*
	 * 移动到
	 */
	public void MoveTo(int receivePos, long receiveId, int receiveDir){
		// A received cell more than 2 units away that holds a "vortex" is teleported to directly
		// instead of walked.
		synchronism = Vector3.Distance(GameSetting.func.PosToVector3(receivePos), transform.position);
		string vortexKey = "vortex" + GameSetting.func.StringFormat(receivePos);
		bool onVortex = GameSetting.attr.gameObjectDictionary.ContainsKey (vortexKey);
		if(synchronism > 2 && onVortex){
			transform.position = toVect = GameSetting.func.PosToVector3(receivePos);
			myPos = receivePos;
		}
		// A receiveId of 0 only records the cell without animating or moving toward it.
		if(receiveId == 0){
			myPos = receivePos;
			if(!GameSetting.attr.isPvP){
				if(GameSetting.attr.gameObjectDictionary[name].pos.Contains(myPos)){
					GameSetting.attr.gameObjectDictionary[name].pos.Remove(myPos);
					GameSetting.func.StoryInfoPerform();
				}
			}
		}else{
			ComAnimVect comAV = new ComAnimVect();
			// receiveDir groups by fours: 0 to 3 move, 4 to 7 and 8 to 11 jump with actId 2 or 3,
			// 12 to 15 stop, 16 to 19 attack and 20 to 23 idle. The remainder picks D, L, R or U.
			// Values outside 0 to 23 enqueue a step with no state name.
			comAV.toDir = receiveDir % 4;
			comAV.toVect = GameSetting.func.PosToVector3(receivePos);
			comAV.toPos = receivePos;
			comAV.moveId = receiveId;
			switch(receiveDir){
			case 0:
				comAV.stateInfoName = "Role3DMoveD";
				comAV.stateInfoTag = "IsMove";
				comAV.actId = 1;
				break;
			case 1:
				comAV.stateInfoName = "Role3DMoveL";
				comAV.stateInfoTag = "IsMove";
				comAV.actId = 1;
				break;
			case 2:
				comAV.stateInfoName = "Role3DMoveR";
				comAV.stateInfoTag = "IsMove";
				comAV.actId = 1;
				break;
			case 3:
				comAV.stateInfoName = "Role3DMoveU";
				comAV.stateInfoTag = "IsMove";
				comAV.actId = 1;
				break;
			case 4:
				comAV.stateInfoName = "Role3DJumpD";
				comAV.stateInfoTag = "IsJump";
				comAV.actId = 2;
				break;
			case 5:
				comAV.stateInfoName = "Role3DJumpL";
				comAV.stateInfoTag = "IsJump";
				comAV.actId = 2;
				break;
			case 6:
				comAV.stateInfoName = "Role3DJumpR";
				comAV.stateInfoTag = "IsJump";
				comAV.actId = 2;
				break;
			case 7:
				comAV.stateInfoName = "Role3DJumpU";
				comAV.stateInfoTag = "IsJump";
				comAV.actId = 2;
				break;
			case 8:
				comAV.stateInfoName = "Role3DJumpD";
				comAV.stateInfoTag = "IsJump";
				comAV.actId = 3;
				break;
			case 9:
				comAV.stateInfoName = "Role3DJumpL";
				comAV.stateInfoTag = "IsJump";
				comAV.actId = 3;
				break;
			case 10:
				comAV.stateInfoName = "Role3DJumpR";
				comAV.stateInfoTag = "IsJump";
				comAV.actId = 3;
				break;
			case 11:
				comAV.stateInfoName = "Role3DJumpU";
				comAV.stateInfoTag = "IsJump";
				comAV.actId = 3;
				break;
			case 12:
				comAV.stateInfoName = "Role3DStopD";
				comAV.stateInfoTag = "IsStop";
				comAV.actId = 4;
				break;
			case 13:
				comAV.stateInfoName = "Role3DStopL";
				comAV.stateInfoTag = "IsStop";
				comAV.actId = 4;
				break;
			case 14:
				comAV.stateInfoName = "Role3DStopR";
				comAV.stateInfoTag = "IsStop";
				comAV.actId = 4;
				break;
			case 15:
				comAV.stateInfoName = "Role3DStopU";
				comAV.stateInfoTag = "IsStop";
				comAV.actId = 4;
				break;
			case 16:	
				comAV.stateInfoName = "Role3DHandD";
				comAV.stateInfoTag = "IsHand";
				comAV.actId = 5;
				break;
			case 17:
				comAV.stateInfoName = "Role3DHandL";
				comAV.stateInfoTag = "IsHand";
				comAV.actId = 5;
				break;
			case 18:
				comAV.stateInfoName = "Role3DHandR";
				comAV.stateInfoTag = "IsHand";
				comAV.actId = 5;
				break;
			case 19:
				comAV.stateInfoName = "Role3DHandU";
				comAV.stateInfoTag = "IsHand";
				comAV.actId = 5;
				break;
			case 20:
				comAV.stateInfoName = "Role3DBoreD";
				comAV.stateInfoTag = "IsBore";
				comAV.actId = 6;
				break;
			case 21:
				comAV.stateInfoName = "Role3DBoreL";
				comAV.stateInfoTag = "IsBore";
				comAV.actId = 6;
				break;
			case 22:
				comAV.stateInfoName = "Role3DBoreR";
				comAV.stateInfoTag = "IsBore";
				comAV.actId = 6;
				break;
			case 23:
				comAV.stateInfoName = "Role3DBoreU";
				comAV.stateInfoTag = "IsBore";
				comAV.actId = 6;
				break;
			}
			comAnimVectQueue.Enqueue(comAV);
		}
	}

	/// <summary>
	/// Sets toVect directly, so ChangeState starts sliding there on the next frame at the current
	/// moveSpeed.
	/// </summary>
	public void ToCoast(int pos){
		PlaySound(5);

		toVect = GameSetting.func.PosToVector3(pos);
		toPos = pos;
		ToAct("IsSlip");
	}
	
	/// <summary>
	/// Sound 4 is looped for 1.9 seconds through PlaySound(int, float).
	/// </summary>
	public void ToTurn(){
		PlaySound(4, 1.9f);
		turnDeltaTime = 0;
		ToAct("IsTurn");
	}
	
	/// <summary>
	/// The attack animation only starts when the role is moving. In every case pending steps are
	/// dropped and the target snaps to the centre of the current cell.
	/// </summary>
	public void ToAttack(){
		if(moveSpeed != 0){
			moveSpeed = 0;
			ToAct("IsHand");
		}
		comAnimVectQueue.Clear();
		toVect = GameSetting.func.PosToVector3(GameSetting.func.Vector3ToPos(transform.position));
	}
	
	/// <summary>
	/// Teleports to v and drops pending steps. In PvE, comAI.meVect is kept in step as in
	/// ResurgenceMe.
	/// </summary>
	public void ToStuck(Vector3 v){
		comAnimVectQueue.Clear();
		soulGameObject.SetActive (false);
		toPos = GameSetting.func.Vector3ToPos(v);
		roleSpriteRenderer.color = new Color(1f, 1f, 1f, 1f);
		transform.position = toVect = v;
		if(!GameSetting.attr.isPvP){
			comAI.meVect = toVect;
		}
	}

	/// <summary>
	/// Every frame reads userInfo once the game starts, so this must run before then. Team 1 gets
	/// radar sprite 0 and a blue name, and any other team gets sprite 1 and a red name.
	/// </summary>
	public void InitMe(UserInfo u){
		userInfo = u;
		Vector3 v = GameSetting.func.PosToVector3(userInfo.pos);
		transform.position = toVect = v;
		myPos = toPos = userInfo.pos;
		myName.text = userInfo.name;
		if(userInfo.team == 1){
			Color c0 = new Color(0,0,255f,0.5f);
			roleRadarSpriteRenderer.sprite = roleRadarSprite[0];
			myName.color = c0;
		}else{
			Color c1 = new Color(255f, 0, 0, 0.5f);
			roleRadarSpriteRenderer.sprite = roleRadarSprite[1];
			myName.color = c1;
		}
	}


	
}

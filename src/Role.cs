/*
 * Moves a player character around a grid of cells and keeps its animation, effects and (in PvP)
 * the game room in step with that movement. Each frame Update reads the joystick queue, applies
 * teleport and home-cell effects, handles single-player pickups and respawn, and then ChangeState
 * moves the transform and advances the RoleState machine. Cells are integer indices that
 * GameSetting.func converts to and from world vectors, and neighbours are found by adding ±1 or
 * ±cols to the centre cell. JoyStickMove picks a direction, PriorityMove chooses between walking,
 * hopping and leaping using CanMove, CanJump and Canleap, and RoleMove commits the new target.
 * Animator bools are switched through ToAct, which sets the named tag bool and clears the others,
 * and timed states count Time.deltaTime.
 */
using UnityEngine;
using com.obsarix.proto;
using System.Collections.Generic;

public class Role : MonoBehaviour
{
	/// <summary>
	/// 位置变量
	/// </summary>
	public Vector3 fromVect;
	/// <summary>
	/// World position of the current step's target; every movement branch in ChangeState moves the
	/// transform toward it with MoveTowards.
	/// </summary>
	public Vector3 toVect;
	/// <summary>
	/// Cell index matching toVect, set by RoleMove; it differs from inPos while a step has not yet
	/// been claimed.
	/// </summary>
	public int toPos;
	/// <summary>
	/// Cell the character counts as occupying; ChangeState copies toPos here once the transform is
	/// more than 0.5 from fromVect, so inPos != toPos means "target not yet entered" for InVortex
	/// and PVE.
	/// </summary>
	public int inPos;
	/// <summary>
	/// Cell directly ahead, refreshed each ChangeState from nearPosList[toDir].
	/// </summary>
	public int frontPos;
	/// <summary>
	/// Cell two steps ahead in the facing direction, from nearPosList[toDir + 4].
	/// </summary>
	public int reachPos;
	/// <summary>
	/// Cell of fromVect, recomputed every ChangeState; CanJump, CanMove, Canleap and InHome measure
	/// from it.
	/// </summary>
	public int posCenter;
	/// <summary>
	/// Indices 0–3 are the cells one step down (−cols), left (−1), right (+1) and up (+cols), and
	/// 4–7 the same two steps away, so a direction d maps to nearPosList[d] and nearPosList[d + 4].
	/// </summary>
	private int[] nearPosList;
	/// <summary>
	/// 状态变量
	/// </summary>	
	public RoleState roleState;
	/// <summary>
	/// 动画
	/// </summary>
	public Animator roleAnimator;
	/// <summary>
	/// Refreshed at the start of ChangeState, so JoyStickStop and PriorityMove, which run earlier
	/// in Update, read the state captured in the previous frame.
	/// </summary>
	public AnimatorStateInfo stateInfo;
	/// <summary>
	/// 人物信息
	/// </summary>
	public UserInfo userInfo;
	/// <summary>
	/// One-shot PvP flag consumed by InHome to play the home animation and sound.
	/// </summary>
	public bool isAddBoom;
	/// <summary>
	/// Whether a shield is active; set when one is auto-equipped in the Normal state and cleared by
	/// DelConservation.
	/// </summary>
	public bool isConservation;
	/// <summary>
	/// Removal request from ToDelConservation or BeBoom; it is acted on only while the state is
	/// Normal, 0.75 s later.
	/// </summary>
	public bool isDelConservation;
	/// <summary>
	/// 特效
	/// </summary>
	public GameObject conservationGameObject;
	/// <summary>
	/// Shown while sliding and hidden when the slide or a turn ends or the character dies.
	/// </summary>
	public GameObject smokeGameObject;
	/// <summary>
	/// Hidden on respawn in ResurgenceMe.
	/// </summary>
	public GameObject soulGameObject;
	/// <summary>
	/// 时间戳
	/// </summary>
	private long sendId;
	/// <summary>
	/// 标志
	/// </summary>
	private Flag flag;
	/// <summary>
	/// True while this character carries flag; set by PVE or ToFalg, cleared on scoring at a camp
	/// or in Death.
	/// </summary>
	private bool isFlag;
	/// <summary>
	/// 移动和方向相关
	/// </summary>
	private float moveSpeed;
	/// <summary>
	/// Facing 0–3 as down, left, right, up, matching the Role3DMove D/L/R/U animation names and the
	/// radar rotations in RoleMove.
	/// </summary>
	public int toDir;
	/// <summary>
	/// Last joystick vector; JoyStickMove keeps only the newest entry of the queue.
	/// </summary>
	private Vector3 dirVect;
	private string[] roleAnimatorStateInfoTags;
	/// <summary>
	/// 延时操作
	/// </summary>
	public bool isDelay;
	/// <summary>
	/// 计算机死亡计时器
	/// </summary>
	private bool isAutoResurgenceMe;
	/// <summary>
	/// Seconds since death in single-player; respawn happens once it passes 3.5.
	/// </summary>
	private float resurgenceDeltaTime;
	/// <summary>
	/// 路径优化器
	/// </summary>
	private float pathfindDeltaTime;
	private float waitDeltaTime;
	private float conservationDeltaTime;
	private float turnDeltaTime;
	private float handDeltaTime;
	/// <summary>
	/// Computer players found once under the "Coms" object by PVE and used for collision checks in
	/// ChangeState.
	/// </summary>
	private Com[] comPlayers;
	/// <summary>
	/// 固定摄像机相对物体的位置
	/// </summary>
	private Vector3 fixCameraVector3 = new Vector3 (0f, 0f, -20f);
	public Camera roleCamera;
	/// <summary>
	/// 点阵摄像机
	/// </summary>
	public Camera roleRadarCamera;
	/// <summary>
	/// 声音管理器
	/// </summary>
	public SoundManager soundManager;
	public TextMesh myName;
	/// <summary>
	/// 人物精灵渲染器
	/// </summary>
	public SpriteRenderer roleSpriteRenderer;
	/// <summary>
	/// 人物点阵渲染器
	/// </summary>
	public SpriteRenderer roleRadarSpriteRenderer;
	/// <summary>
	/// 人物精灵调色器
	/// </summary>
	private Color c;
	//人物状态枚举
	public enum RoleState
	{
		Normal, //站立
		Handing, //拳击
		Jumping,	//跳跃
		Sliping,	//推动
		Turning,	//反弹
		Boreing,	//卡住
		Transparent,	//透明
		Death	//死亡
	}
	//初始化
	void Start ()
	{
		// White with full alpha; only the alpha is animated later.
		c = Color.white;
		//精灵渲染器上的动画参数
		roleAnimatorStateInfoTags = new string[]{"IsDie", "IsHand", "IsJump", "IsTurn", "IsBore", "IsStop", "IsSlip", "IsMove"};	
		//显示特效关闭
		conservationGameObject.SetActive (false);
		smokeGameObject.SetActive (false);
		soulGameObject.SetActive (false);
		//随机播放背景音乐
		soundManager.Play(GameSetting.func.bgAudioClips[Random.Range (0, GameSetting.func.bgAudioClips.Length)], 0.2f);
		//确定角色周围八个点的位置
		nearPosList = new int[8];
		//设置人物状态为站立
		roleState = RoleState.Normal;
		//由于点阵摄像机的大小，显示在角色的左上角
		roleRadarCamera.orthographicSize = 4;
	}
	//每帧刷新
	void Update ()
	{
		// PingPong over 0.25 gives 0…0.25, so multiplying by 4 sweeps alpha 0…1 and back every 0.5
		// s.
		c.a = Mathf.PingPong(Time.time, .25f) * 4;
		roleRadarSpriteRenderer.color = c;  
		//主角控制器	
		if (GameSetting.attr.isGameStart) {
			//当游戏未暂停
			if (!GameSetting.attr.isGamePause) {
				//摇杆移动
				JoystickQueues ();
			}
			//出入传送点
			InVortex ();
			//出入房子
			InHome ();
			//PVE的情况
			PVE ();
			//人物状态变化
			ChangeState ();
		}
	}
	//摇杆移动
	private void JoystickQueues ()
	{
		if (GameSetting.attr.joystickQueues.Count > 0) {
			//获取移动命令
			JoyStickMove ();
		} else {
			//获取停止命令
			JoyStickStop ();
		}
	}
	//人物状态变化
	private void ChangeState ()
	{
		//当前正在播放的动画
		stateInfo = roleAnimator.GetCurrentAnimatorStateInfo (0);
		//记录当前位置
		if (transform.position == toVect) {
			// Once the step is finished, the start snaps to the target so posCenter and the
			// neighbour cells move to the new cell.
			fromVect = toVect;
		}
		//当前位置的坐标转换为位置
		posCenter = GameSetting.func.Vector3ToPos (fromVect);

		// Example with cols = 15 and posCenter = 40: the list becomes 25, 39, 41, 55, 10, 38, 42,
		// 70.
		nearPosList [0] = posCenter - GameSetting.attr.cols;
		nearPosList [1] = posCenter - 1;
		nearPosList [2] = posCenter + 1;
		nearPosList [3] = posCenter + GameSetting.attr.cols;
	
		nearPosList [4] = posCenter - 2 * GameSetting.attr.cols;
		nearPosList [5] = posCenter - 2;
		nearPosList [6] = posCenter + 2;
		nearPosList [7] = posCenter + 2 * GameSetting.attr.cols;

		// Example: facing right (toDir 2) from cell 40 with cols 15 gives frontPos 41 and reachPos
		// 42.
		frontPos = nearPosList [toDir];	//正前方
		reachPos = nearPosList [toDir + 4];	//奔跑能到的地方（和当前方向一致）
	
		//若当前位置和出发位置 距离大于0.5
		if (Vector3.Distance (transform.position, fromVect) > 0.5f && inPos != toPos) {
			//记录新位置
			inPos = toPos;
			// In PvP the claim of the new cell is reported with id 0 and the current facing.
			if (GameSetting.attr.isPvP) {
				//PVP需要把移动的位置信息传给服务器
				GameSetting.attr.gameRoom.SetUserPos (toPos, 0, toDir);
			}
		}
		// A slide keeps moving regardless of joystick input or the current animation until it
		// reaches toVect.
		if (roleState == RoleState.Sliping) {
			transform.position = Vector3.MoveTowards (transform.position, toVect, moveSpeed * Time.deltaTime);
		} else if (GameSetting.attr.joystickQueues.Count > 0 || !stateInfo.IsTag ("IsStop")) {
			if (roleState != RoleState.Death) {
				if (GameSetting.attr.isPvP) {
					transform.position = Vector3.MoveTowards (transform.position, toVect, moveSpeed * Time.deltaTime);
				} else {				
					// Single-player only: gather live computer players within one unit; if any of
					// them stands exactly on toVect, the step is cancelled by restoring target
					// vector and cell to the start instead of moving.
					List<Vector3> containsPVect = new List<Vector3>{};
					foreach (Com otherCom in comPlayers) {
						if (Vector3.Distance (otherCom.comAI.meVect, transform.position) < 1 && !otherCom.isDeath) {
							containsPVect.Add (otherCom.comAI.meVect);
						}
					}
					if (containsPVect.Count > 0) {
						bool isContains = false;
						foreach (Vector3 pVect in containsPVect) {
							if (pVect == toVect) {
								isContains = true;
							}										
						}					
						if (isContains) {
							toVect = fromVect;
							toPos = inPos;
						} else {
							transform.position = Vector3.MoveTowards (transform.position, toVect, moveSpeed * Time.deltaTime);
						}
					} else {
						transform.position = Vector3.MoveTowards (transform.position, toVect, moveSpeed * Time.deltaTime);
					}					
				}
			}
		} else {
			// No input and idle animation: a move animation that has reached its target is turned
			// into a stop.
			if (stateInfo.IsTag ("IsMove")) {
				if (transform.position == toVect) {
					RoleStop (toDir);
				}			
			}		
		}
		//判断人物状态
		switch (roleState) {
		//人物状态为卡住
		case RoleState.Boreing:
			//如果播放有boring动画，就把Bool为赋值为false
			if (stateInfo.IsTag ("IsBore")) {
				// The bore animation is one-shot, so its bool is cleared as soon as it plays and
				// control returns to Normal.
				roleAnimator.SetBool ("IsBore", false);
				roleState = RoleState.Normal;
			}
			break;
		//人物状态为死亡
		case RoleState.Death:
			//播放死亡动画
			if (stateInfo.IsTag ("IsDie")) {
				// Only the bool is cleared; the state stays Death until ResurgenceMe resets it.
				roleAnimator.SetBool ("IsDie", false);
			}
			break;
		//攻击
		case RoleState.Handing:
			//动画时间与逻辑时间差0.5，逻辑时间应大于动画时间
			if (stateInfo.IsTag ("IsHand")) {
				roleAnimator.SetBool ("IsHand", false);
			}
			// The punch state lasts just over 0.5 s of logic time, after which the character
			// stands facing toDir.
			handDeltaTime += Time.deltaTime;
			if (handDeltaTime > 0.5f) {
				handDeltaTime = 0;
				roleState = RoleState.Normal;
				RoleStop (toDir);
			}
			break;
		//人物状态为跳跃
		case RoleState.Jumping:
			//播放人物跳跃动画
			if (stateInfo.IsTag ("IsJump")) {
				// The state remains Jumping while a jump-tagged animation plays and falls back to
				// Normal as soon as the animator leaves it.
				roleAnimator.SetBool ("IsJump", false);
			} else {
				roleState = RoleState.Normal;
			}
			break;
		case RoleState.Normal:
			//人物被拿走保护符
			if (isConservation && isDelConservation) {
				// The same timer serves both shield removal (after 0.75 s) and shield equipping
				// (after 5 s); each path resets it when it fires.
				conservationDeltaTime += Time.deltaTime;
				if (conservationDeltaTime > 0.75f) {
					DelConservation ();
				}
			} else {
				//人物获得保护符
				if (!isConservation && GameSetting.attr.conservationNum > 0) {
					// A shield is equipped automatically after 5 s in the Normal state whenever
					// stock is left; in PvP only the room is told here, while single-player shows
					// it at once through AddConservation.
					conservationDeltaTime += Time.deltaTime;
					if (conservationDeltaTime > 5) {
						//计数
						GameSetting.attr.conservationNum--;
						isConservation = true;
						conservationDeltaTime = 0;
						//PVP需要通知服务器使用了保护符
						if (GameSetting.attr.isPvP) {
							//使用了保护符
							GameSetting.attr.gameRoom.useBaohu (0);
						} else {
							//显示保护符
							AddConservation ();
						}
					}
				}
			}
			break;
		//人物推动
		case RoleState.Sliping:
			//播放推动动画
			if (stateInfo.IsTag ("IsSlip")) {
				roleAnimator.SetBool ("IsSlip", false);
			}
			//若是推到尽头，角色恢复站立状态
			if (toVect == transform.position) {
				roleState = RoleState.Normal;
				RoleStop (toDir);
				smokeGameObject.SetActive (false);
			}
			break;
		//反弹
		case RoleState.Turning:
			//播放反弹动画
			smokeGameObject.SetActive (false);
			if (stateInfo.IsTag ("IsTurn")) {
				roleAnimator.SetBool ("IsTurn", false);
			}          
			turnDeltaTime += Time.deltaTime;
			if (turnDeltaTime > 1.9f) {//1.9s时间
				turnDeltaTime = 0;
				roleState = RoleState.Normal;
				RoleStop (toDir);
			}	
			break;
		}
	}
	/// <summary>
	/// 切换动画 
	/// </summary>
	private void ToAct (string actStr)
	{
		// Sets the requested tag bool and clears every other listed bool; a name not in the list
		// clears them all.
		foreach (string tmpAnimatorStateInfoTag in roleAnimatorStateInfoTags) {
			if (actStr == tmpAnimatorStateInfoTag) {
				roleAnimator.SetBool (tmpAnimatorStateInfoTag, true);
			} else {
				roleAnimator.SetBool (tmpAnimatorStateInfoTag, false);
			}
		}
	}
	//传送点
	private void InVortex ()
	{
		//判断是否和进来的位置不一样
		bool isUse = inPos != toPos;
		//格式化传送点的name
		string vortexKey = "vortex" + GameSetting.func.StringFormat (toPos);	
		// Teleports only when the target cell holds a vortex and the step into it has not yet been
		// claimed.
		bool isContains = GameSetting.attr.gameObjectDictionary.ContainsKey (vortexKey) && isUse;	
		//假如传送点进行传送
		if (isContains) {
			//通过name在传送点的属性字典中找到所要传送的中心点分格
			Vortex vortex = GameSetting.attr.gameObjectDictionary [vortexKey].go.GetComponent<Vortex> ();
			//角色的当前位置改变
			transform.position = toVect = vortex.nextVect;
			inPos = vortex.nextPos;
			if (GameSetting.attr.isPvP) {
				//发信息给服务器：角色的位置和动作发生改变
				sendId++;
				// Two updates are sent for the new cell: one carrying the incremented sendId and
				// one with id 0, both using the animator's DirectionInt as facing.
				GameSetting.attr.gameRoom.SetUserPos (vortex.nextPos, sendId, roleAnimator.GetInteger ("DirectionInt"));
				GameSetting.attr.gameRoom.SetUserPos (vortex.nextPos, 0, roleAnimator.GetInteger ("DirectionInt"));
			}			
		}
	}
	//出入房子(家)
	private void InHome ()
	{
		//使用名字来确定家的位置
		string homeKey = userInfo.team == 1 ? "bluehome" : "redhome";
		
		// The home key is built from posCenter, the cell the step started from, not from the
		// target cell.
		string homePos = homeKey + GameSetting.func.StringFormat (posCenter);
		bool homeIsContains = GameSetting.attr.gameObjectDictionary.ContainsKey (homePos);
		//当角色在家里
		if (homeIsContains) {
			GameObjectAttribute GameOAttr = GameSetting.attr.gameObjectDictionary [homePos];
			// In PvP with isAddBoom set, the flag is consumed and only the animation and sound
			// play; in every other case ammunition is refilled, but only when it is below maximum,
			// so standing at home does not replay the effect.
			if (GameSetting.attr.isPvP &&isAddBoom) {
				isAddBoom = false;
				GameOAttr.go.animation.Play ();
				PlaySound (1);
			} else {
				//如果子弹不是最大值
				if (GameSetting.attr.capnum != GameSetting.attr.maxCapnum){
					GameSetting.attr.capnum = GameSetting.attr.maxCapnum;
					GameOAttr.go.animation.Play();
					PlaySound(1);
				}
			}
		}
	}
	//移动错误（以服务器位置为准）
	public void MoveError (int receivePos, long receiveId)
	{
		// The transform snaps to the server's cell; isDelay is released only if this reply answers
		// the latest sent id.
		transform.position = GameSetting.func.PosToVector3 (receivePos);
		if (receiveId == sendId) {
			isDelay = false;
		}
	}
	//移动
	public void MoveTo (int receivePos, long receiveId)
	{
		// Acknowledgement only; the local position is kept as it is.
		if (receiveId == sendId) {
			isDelay = false;
		}
	}
	//停下
	private void JoyStickStop ()
	{
		// Stops only once the step is finished, in the Normal state, and when not already idle.
		if (!stateInfo.IsTag ("IsStop") && transform.position == toVect && roleState == RoleState.Normal) {
			RoleStop (roleAnimator.GetInteger ("DirectionInt"));
		}
	}
	//移动
	private void JoyStickMove ()
	{
		// Drains the whole queue so only the newest joystick vector counts.
		while (GameSetting.attr.joystickQueues.Count > 0) {
			dirVect = GameSetting.attr.joystickQueues.Dequeue ();
		}
		// Examples: (0.3, −0.9) is vertical and straight, so it moves down; (0.8, 0.6) is
		// horizontal-first diagonal; (0.7, 0.7) has equal magnitudes, giving priorityInt −1 and a
		// random choice.
		bool doX = Mathf.Abs (dirVect.x) > Mathf.Abs (dirVect.y);
		bool doY = Mathf.Abs (dirVect.x) < Mathf.Abs (dirVect.y);
		bool isStraight = Mathf.Abs (dirVect.x) < 0.5f || Mathf.Abs (dirVect.y) < 0.5f;
		int priorityInt = -1;
		if (doX) {
			priorityInt = 0;
		} else if (doY) {
			priorityInt = 1;
		}
		bool doD = dirVect.y < 0;
		bool doL = dirVect.x < 0;
		bool doR = dirVect.x > 0;
		bool doU = dirVect.y > 0;
		bool isLeftUp = doL && doU;
		bool isRightUp = doR && doU;
		bool isRightDown = doR && doD;
		bool isLeftDown = doL && doD;
		// A component below 0.5 counts as straight input, so only the dominant axis is tried.
		if (isStraight) {
			//当只有一个方向传入时
			if (doX) {
				//X是箭头左
				if (doL) {
					PriorityMove (nearPosList [1], nearPosList [1], nearPosList [5], nearPosList [5], 1, 1);
				} else if (doR) {
					PriorityMove (nearPosList [2], nearPosList [2], nearPosList [6], nearPosList [6], 2, 2);
				}	
			} else if (doY) {
				if (doU) {
					PriorityMove (nearPosList [3], nearPosList [3], nearPosList [7], nearPosList [7], 3, 3);
				} else if (doD) {
					PriorityMove (nearPosList [0], nearPosList [0], nearPosList [4], nearPosList [4], 0, 0);
				}					
			}
		} else if (isLeftUp) {
			//1 3 5 7
			int[] posArray = new int[]{nearPosList [1], nearPosList [3], nearPosList [5], nearPosList [7]};
			int[] dirArray = new int[]{1, 3};
			PriorityJudgement (posArray, dirArray, priorityInt);
		} else if (isRightUp) {
			//2 3 6 7
			int[] posArray = new int[]{nearPosList [2], nearPosList [3], nearPosList [6], nearPosList [7]};
			int[] dirArray = new int[]{2, 3};
			PriorityJudgement (posArray, dirArray, priorityInt);
		} else if (isRightDown) {
			//2 0 6 4
			int[] posArray = new int[]{nearPosList [2], nearPosList [0], nearPosList [6], nearPosList [4]};
			int[] dirArray = new int[]{2, 0};
			PriorityJudgement (posArray, dirArray, priorityInt);
		} else if (isLeftDown) {
			//1 0 5 4
			int[] posArray = new int[]{nearPosList [1], nearPosList [0], nearPosList [5], nearPosList [4]};
			int[] dirArray = new int[]{1, 0};
			PriorityJudgement (posArray, dirArray, priorityInt);
		} else {
			if (doX) {
				//X是箭头左
				if (doL) {
					PriorityMove (nearPosList [1], nearPosList [1], nearPosList [5], nearPosList [5], 1, 1);
				} else if (doR) {
					PriorityMove (nearPosList [2], nearPosList [2], nearPosList [6], nearPosList [6], 2, 2);
				}	
			} else if (doY) {
				if (doU) {
					PriorityMove (nearPosList [3], nearPosList [3], nearPosList [7], nearPosList [7], 3, 3);
				} else if (doD) {
					PriorityMove (nearPosList [0], nearPosList [0], nearPosList [4], nearPosList [4], 0, 0);
				}									
			}	
		}
	}
	/// <summary>
	/// 优先级判断（当优先级与有效按键相同时，判断位置-》方向-》跳跃-》所以存在左边数组和右边数组对称，上下对称）
	/// </summary>
	/// <param name="pos">Position.</param>
	/// <param name="dir">Dir.</param>
	/// <param name="priorityInt">Priority int.</param>
	private void PriorityJudgement (int[] pos, int[] dir, int priorityInt)
	{
		// Priority 0 tries the horizontal direction first; priority 1 swaps the pairs so the
		// vertical direction leads.
		if (priorityInt == 0) {
			PriorityMove (pos [0], pos [1], pos [2], pos [3], dir [0], dir [1]);
		} else if (priorityInt == 1) {
			PriorityMove (pos [1], pos [0], pos [3], pos [2], dir[1], dir[0]);
		} else {
			// Random.Range(0, 2) yields 0 or 1, so the recursive call resolves on its first level.
			priorityInt = Random.Range (0, 2);
			PriorityJudgement (pos, dir, priorityInt);
		}		
	}

	/// <summary>
	/// 判断是否能转向
	/// </summary>
	/// <returns><c>true</c>, if turn was roled, <c>false</c> otherwise.</returns>
	/// <param name="wantToDir">Want to dir.</param>
	private bool RoleTurn (int wantToDir)
	{
		// Turning is allowed when standing on the target (fromVect == toVect) or when reversing:
		// down↔up (0↔3) or left↔right (1↔2).
		bool toTurn = (wantToDir == 0 && toDir == 3) || (wantToDir == 1 && toDir == 2) || (wantToDir == 2 && toDir == 1) || (wantToDir == 3 && toDir == 0);
		if (fromVect == toVect || toTurn ) {
			return true;
		} else {
			return false;
		}
	}

	/// <summary>
	/// 停止
	/// </summary>
	/// <param name="dir">Dir.</param>
	private void RoleStop (int dir)
	{
		//如果不是站立动画且不是站立状态
		if (!roleAnimator.GetBool ("IsStop") && !stateInfo.IsTag ("IsStop")) {
			// Stops and records facing only when not already idle; otherwise only a change of
			// facing triggers a new stop. PvP stop messages encode the facing as dir + 12.
			ToAct ("IsStop");
			//记录方向
			toDir = dir;
			//重置时间戳
			pathfindDeltaTime = 0;
			//如果为多人游戏
			if (GameSetting.attr.isPvP) {
				//发送信息（停止）
				GameSetting.attr.gameRoom.SetUserPos (inPos, sendId, dir + 12);
			}
		} else {
			//方向改变时重新站立
			if (dir != toDir) {
				ToAct ("IsStop");
				//记录方向
				toDir = dir;
				//重置时间戳
				pathfindDeltaTime = 0;
				//如果为多人游戏
				if (GameSetting.attr.isPvP) {
					//发送信息（停止）
					GameSetting.attr.gameRoom.SetUserPos (inPos, sendId, dir + 12);
				}
			}
		}
	}
	/// <summary>
	/// 移动
	/// </summary>
	/// <param name="pos">Position.</param>
	/// <param name="dir">Dir.</param>
	private void RoleMove (int pos, int dir)
	{
		// The dir argument may carry an action offset (+4 hop, +8 leap, +16 punch, +20 bore);
		// toDir keeps dir % 4 while the full code is sent to the room. Example: ToBore facing
		// right passes 22, giving toDir 2. A call with pos equal to toPos does nothing.
		if (toPos != pos) {
			toDir = dir % 4;
			toPos = pos;
			toVect = GameSetting.func.PosToVector3 (toPos);
			switch (toDir) {
			case 0:
				// Rotates the radar sprite to face the move: right is 0°, up 90°, left 180°, down
				// −90°.
				roleRadarSpriteRenderer.transform.localRotation = Quaternion.Euler (0, 0, -90);
				break;
			case 1:
				roleRadarSpriteRenderer.transform.localRotation = Quaternion.Euler (0, 0, 180);
				break;
			case 2:
				roleRadarSpriteRenderer.transform.localRotation = Quaternion.Euler (0, 0, 0);
				break;
			case 3:
				roleRadarSpriteRenderer.transform.localRotation = Quaternion.Euler (0, 0, 90);
				break;
			}
			//延时
			if (GameSetting.attr.isPvP && !isDelay) {
				sendId++;
				isDelay = true;
				//发送信息（移动）
				GameSetting.attr.gameRoom.SetUserPos (pos, sendId, dir);
			}

		}
	}
	/// <summary>
	/// 优先级执行
	/// </summary>
	/// <param name="firstPos">First position.</param>最高优先级的位置
	/// <param name="secondPos">Second position.</param>最低优先级的位置
	/// <param name="firstJumpPos">First jump position.</param>最高级的最远位置
	/// <param name="secondJumpPos">Second jump position.</param>
	/// <param name="firstDir">First dir.</param>最高优先级的方向
	/// <param name="secondDir">Second dir.</param>最低优先级的方向
	private void PriorityMove (int firstPos, int secondPos, int firstJumpPos, int secondJumpPos, int firstDir, int secondDir)
	{
		//目标位置是否能移动
		bool firstCanMove = CanMove (firstPos);
		//目标位置是否能跳跃
		bool firstCanJump = CanJump (firstPos);
		//目标位置是否能跃过（跃过的位置为障碍物且目标位置高度大于当前位置的高度，跳跃距离在3格内）
		bool firstCanleap = Canleap (firstPos, firstJumpPos);
		//优先级低位置目标是否能移动
		bool secondCanMove = CanMove (secondPos);
		
		// Action codes for RoleMove: plain move, hop (+4) and leap (+8).
		int moveTag = firstDir;
		int jumpTag = firstDir + 4;
		int jumpleapTag = firstDir + 8;
		int secondMoveTag = secondDir;
		//正在进行上述的操作
		if (roleState != RoleState.Normal) {
			// Any non-Normal state (punching, jumping, sliding, turning, bored, dead) ignores
			// input.
			return;
		} else if (firstDir != toDir && !firstCanMove && !secondCanMove) {
			//当前方向与目标方向不一致，且当前目标位置不能移动，且优先级低方向不能移动(优先级高)
			roleState = RoleState.Normal;
			roleAnimator.SetInteger ("DirectionInt", firstDir);
			//当当前位置是角色位置时，执行站立动作
			if (transform.position == toVect) {
				RoleStop (firstDir);
			}	
		} else {			
			if (firstCanMove) {
				//当前动画方向和目标位置方向一致
				bool isMD = stateInfo.IsName ("Role3DMoveD") && firstDir == 0;
				bool isML = stateInfo.IsName ("Role3DMoveL") && firstDir == 1;
				bool isMR = stateInfo.IsName ("Role3DMoveR") && firstDir == 2;
				bool isMU = stateInfo.IsName ("Role3DMoveU") && firstDir == 3;
				bool isMoveDirection = isMD || isML || isMR || isMU;
				//若当前方向和目标一致，且移动动画正在进行
				if (roleAnimator.GetInteger ("DirectionInt") == firstDir && isMoveDirection) {
					roleState = RoleState.Normal;
					roleAnimator.SetBool ("IsMove", false);
					pathfindDeltaTime = 0;
					//计算速度
					moveSpeed = userInfo.speed * 0.5f + 1.5f;
					//换位置
					RoleMove (firstPos, moveTag);
				} else {
					//若当前动画是移动或站立状态
					if (stateInfo.IsTag ("IsMove") || stateInfo.IsTag ("IsStop")) {
						//判断是否能转向
						bool isDegreeRotation = RoleTurn (firstDir);
						// When turning is not allowed mid-step, the facing stays and an idle
						// character is only set moving.
						if (isDegreeRotation) {
							//角色奔跑
							roleAnimator.SetInteger ("DirectionInt", firstDir);
							//切换角色的动画状态
							ToAct ("IsMove");
						} else {
						//若角色处于站立状态，则切换为移动动画
							if (stateInfo.IsTag ("IsStop")) {
								ToAct ("IsMove");
							}														
						}	
						roleState = RoleState.Normal;
					}	
				}	
			} else if (secondCanMove) {			
				// Same commit-after-animation rule as above, applied to the lower-priority
				// direction.
				bool isMD = stateInfo.IsName ("Role3DMoveD") && secondDir == 0;
				bool isML = stateInfo.IsName ("Role3DMoveL") && secondDir == 1;
				bool isMR = stateInfo.IsName ("Role3DMoveR") && secondDir == 2;
				bool isMU = stateInfo.IsName ("Role3DMoveU") && secondDir == 3;
				bool isMoveDirection = isMD || isML || isMR || isMU;
				if (roleAnimator.GetInteger ("DirectionInt") == secondDir && isMoveDirection) {
					roleState = RoleState.Normal;
					roleAnimator.SetBool ("IsMove", false);
					pathfindDeltaTime = 0;
					//计算速度
					moveSpeed = userInfo.speed * 0.5f + 1.5f;
					RoleMove (secondPos, secondMoveTag);
				} else {
					if (stateInfo.IsTag ("IsMove") || stateInfo.IsTag ("IsStop")) {
						bool isDegreeRotation = RoleTurn (secondDir);
						if (isDegreeRotation) {
							//角色奔跑
							roleAnimator.SetInteger ("DirectionInt", secondDir);
							//切换角色的动画状态
							ToAct ("IsMove");
						} else {
							if (stateInfo.IsTag ("IsStop")) {
								ToAct ("IsMove");
							}													
						}	
						roleState = RoleState.Normal;
					}	
				}		
			} else if (firstCanJump && GameSetting.attr.canJump && pathfindDeltaTime > 0.25f) {//将时间戳设为1/4秒
				//跳跃
				bool isJD = stateInfo.IsName ("Role3DJumpD") && firstDir == 0;
				bool isJL = stateInfo.IsName ("Role3DJumpL") && firstDir == 1;
				bool isJR = stateInfo.IsName ("Role3DJumpR") && firstDir == 2;
				bool isJU = stateInfo.IsName ("Role3DJumpU") && firstDir == 3;
				bool isJumpDirection = isJD || isJL || isJR || isJU;
				//切换到跳状态
				if (roleAnimator.GetInteger ("DirectionInt") == firstDir && isJumpDirection) {
					roleState = RoleState.Jumping;
					roleAnimator.SetBool ("IsJump", false);
					pathfindDeltaTime = 0;
					//计算速度
					moveSpeed = (userInfo.speed * 0.5f + 1.5f) * 1.414f;					
					RoleMove (firstPos, jumpTag);
				} else {
					if (stateInfo.IsTag ("IsMove") || stateInfo.IsTag ("IsStop")) {
						roleState = RoleState.Normal;
						roleAnimator.SetInteger ("DirectionInt", firstDir);
						ToAct ("IsJump");
					}	
				}		  		
			} else if (firstCanleap && GameSetting.attr.canJump && pathfindDeltaTime > 0.5f) {	//将时间戳设为1/2秒			
				//跳跃
				if (roleAnimator.GetInteger ("DirectionInt") == firstDir && stateInfo.IsTag ("IsJump")) {
					roleState = RoleState.Jumping;
					roleAnimator.SetBool ("IsJump", false);
					pathfindDeltaTime = 0;	
					//计算速度				
					moveSpeed = (userInfo.speed * 0.5f + 1.5f) * 2;
					RoleMove (firstJumpPos, jumpleapTag);
				} else {
					roleState = RoleState.Normal;
					roleAnimator.SetInteger ("DirectionInt", firstDir);
					ToAct ("IsJump");
				}
			} else {
				// Nothing was possible this frame, so the blocked time builds up toward the hop
				// and leap thresholds.
				pathfindDeltaTime += Time.deltaTime;
			}			
		}
	}
	/// <summary>
	/// 能跳跃
	/// </summary>
	/// <returns><c>true</c>, 当目标位置有可见地块，且没有各种障碍物返回true.</returns><c>false</c> otherwise.</returns>
	/// <param name="wantPos">Want position.</param>
	private bool CanJump (int wantPos)
	{
		//获取key值（各种方块的情况）
		string blockKey = "block" + GameSetting.func.StringFormat (wantPos);
		// Every key is a prefix plus the formatted cell index, matching the naming of entries in
		// gameObjectDictionary.
		string waterKey = "water" + GameSetting.func.StringFormat (wantPos);
		string tileKey = "tile" + GameSetting.func.StringFormat (wantPos);
		string obstacleKey = "obstacle" + GameSetting.func.StringFormat (wantPos);
		string boomKey = "boom" + GameSetting.func.StringFormat (wantPos);
		string hubKey = "hub" + GameSetting.func.StringFormat (wantPos);	
		string emptyKey = "empty" + GameSetting.func.StringFormat (wantPos);
		//判断方块是否在身处在场景中的坐标系的字典中
		bool block = GameSetting.attr.gameObjectDictionary.ContainsKey (blockKey);
		bool water = GameSetting.attr.gameObjectDictionary.ContainsKey (waterKey);
		bool hub = GameSetting.attr.gameObjectDictionary.ContainsKey (hubKey);	
		//距离是否超过3
		bool cantJump = Vector3.Distance (GameSetting.func.PosToVector3 (posCenter), GameSetting.func.PosToVector3 (wantPos)) > 3;
		bool isVisibleTile = GameSetting.attr.gameObjectDictionary.ContainsKey (tileKey);
		if (isVisibleTile) {
			//假如前进的地方没有渲染器的话，
			if (null == GameSetting.attr.gameObjectDictionary [tileKey].go.renderer) {
				isVisibleTile = false;
			} else {
				isVisibleTile = GameSetting.attr.gameObjectDictionary [tileKey].go.renderer.enabled;
			}
		}
		//判断障碍物是否在身处在场景中的坐标系的字典中
		bool obstacle = GameSetting.attr.gameObjectDictionary.ContainsKey (obstacleKey);
		bool boom = GameSetting.attr.gameObjectDictionary.ContainsKey (boomKey);
		//判断当前位置是否为空，如果为空返回Flase
		bool isEmpty = GameSetting.attr.gameObjectDictionary.ContainsKey (emptyKey);
		//不是屏障，距离不超过，是可见的地块，不是障碍物，不是水，不是炸弹，不是基地，不是空地
		return block == false && cantJump == false && isVisibleTile == true && obstacle == false && water == false && boom == false && hub == false && isEmpty == false;
	}
	
	/// <summary>
	/// 能移动
	/// </summary>
	/// <returns><c>true</c>, if move was caned, <c>false</c> otherwise.</returns>
	/// <param name="wantPos">Want position.</param>
	private bool CanMove (int wantPos)
	{
		//绝对高度
		bool isHeightStep = Mathf.Abs (GameSetting.func.PosToVector3 (posCenter).y - GameSetting.func.PosToVector3 (wantPos).y) > 0.55f;
		//能跳
		bool canJump = CanJump (wantPos);
		//同个地面上的前后一格的障碍物都能跳
		return isHeightStep == false && canJump;
	}
	/// <summary>
	/// 跳跃判断
	/// </summary>
	/// <returns><c>true</c>, 目标位置能移动，且跃过的位置不是在两格距离，且是当前高度的阻碍物时跳过.</returns>
	/// <c>false</c> otherwise.</returns>
	/// <param name="amongPos">Among position.</param>
	/// <param name="wantPos">Want position.</param>
	private bool Canleap (int amongPos, int wantPos)
	{
		string obstacleKey = "obstacle" + GameSetting.func.StringFormat (amongPos);
		bool obstacle = GameSetting.attr.gameObjectDictionary.ContainsKey (obstacleKey);
		// Leaping is refused when the middle cell is higher than the current one, and is only
		// allowed when the middle cell holds an obstacle. The landing cell must be within 0.1 of the current
		// height and within 3 units.
		bool canVaultHeight = GameSetting.func.PosToVector3 (posCenter).y < GameSetting.func.PosToVector3 (amongPos).y;
		// Example: current height 0, obstacle at 0 and landing at 0.05 passes; landing at 0.2
		// fails the 0.1 limit.
		bool reachHeight = Mathf.Abs (GameSetting.func.PosToVector3 (posCenter).y - GameSetting.func.PosToVector3 (wantPos).y) > 0.1f;
		bool reachDistance = Vector3.Distance (GameSetting.func.PosToVector3 (posCenter), GameSetting.func.PosToVector3 (wantPos)) > 3;
		bool canMove = CanMove (wantPos);
		return canMove == true && obstacle == true && canVaultHeight == false && reachHeight == false && reachDistance == false;
	}
	/// <summary>
	/// 播放音效
	/// </summary>
	/// <param name="sId">Audio枚举参数.</param>
	/// <param name="t">保持播放时间.</param>
	public void PlaySound(int sId, float t){
		// Loops the effect clip for t seconds, unlike the one-shot overload below.
		soundManager.PlayLoopTime(GameSetting.func.seAudioClips [sId], t);
	}
	public void PlaySound(int sId){
		soundManager.PlayOneShot(GameSetting.func.seAudioClips [sId]);
	}
	/// <summary>
	/// 道具使用
	/// </summary>
	/// <returns><c>true</c>, 不同道具拾取的情况.</returns>
	/// <c>false</c> otherwise.</returns>
	/// <param name="type">Type.</param>
	private bool PvEGetTool (int type)
	{
		// Returns whether the item counts as taken; a taken item plays sound 0, and the caller
		// removes tools only when this is true.
		bool isUse = false;
		switch (type) {
		case 1: //捡到子弹
			GameSetting.func.OnAddTool = type;
			isUse = true;
			break;
		case 2: //捡到保护符
			GameSetting.attr.conservationNum++;
			isUse = true;
			break;
		case 3: //捡到炸弹界面
			isUse = false;
			break;
		case 4://捡到逃跑
			GameSetting.func.OnAddTool = type;
			isUse = true;
			break;
		case 5://拳击
			if (GameSetting.attr.canHand) {
				isUse = true;
			} else {
				GameSetting.func.OnAddTool = type;
				GameSetting.attr.canHand = true;
				isUse = true;
			}
			break;
		case 6://反弹
			isUse = false;
			break;
		case 7:	//引爆
			if (GameSetting.attr.canCut) {
				isUse = true;
			} else {
				GameSetting.func.OnAddTool = type;
				GameSetting.attr.canCut = true;
				isUse = true;
			}
			break;
		case 8://捡到炸弹
			isUse = false;
			break;
		case 9://穿墙
			isUse = false;
			break;
		case 10:
			isUse = false;
			break;
		case 11://捡到金身
			GameSetting.func.OnAddTool = type;
			isUse = true;
			break;
		case 12://捡到刺痛炸弹
			GameSetting.func.OnAddTool = type;
			isUse = true;
			break;
		case 13://捡到金币
			GameSetting.func.OnAddTool = type;
			isUse = true;
			break;
		case 14://捡到子弹威力增大
			// Power, bombs and speed grow only up to their maxima, but the pickup is consumed even
			// at the cap.
			if (GameSetting.attr.pow < GameSetting.attr.maxPow) {
				GameSetting.attr.pow++;
				isUse = true;
			} else {
				isUse = true;
			}
			break;
		case 15://捡到可跨越障碍
			isUse = true;
			GameSetting.attr.canJump = true;
			GameSetting.func.jumpShoe.CanJump (true);
			break;
		case 16://增加子弹数量
			if (GameSetting.attr.bnum < GameSetting.attr.maxBnum) {
				GameSetting.attr.bnum++;
				isUse = true;
			} else {
				isUse = true;
			}
			break;
		case 17://最大速度
			isUse = true;
			// Sets both the shared setting and this character's speed to the maximum.
			userInfo.speed = GameSetting.attr.speed = GameSetting.attr.maxSpeed;
			break;
		case 18://一般速度
			if (GameSetting.attr.speed < GameSetting.attr.maxSpeed) {
				userInfo.speed = GameSetting.attr.speed++;
				isUse = true;
			} else {
				isUse = true;
			}
			break;
		case 19://大师引爆
			if (GameSetting.attr.canExplode) {
				isUse = true;
			} else {
				GameSetting.func.OnAddTool = type;
				GameSetting.attr.canExplode = true;
				isUse = true;
			}
			break;
		case 20:
			isUse = false;
			break;
		case 21://冰冻
			// Slides up to 5 cells in the animator's facing, stopping before a blocked cell or on
			// the first cell holding a prop. Example: cols 15, toPos 40, facing up: cells 55, 70,
			// … are checked, and if 70 is blocked the slide ends at 55.
			int startPos = toPos;
			int coastPos = toPos;
			int prePos = toPos;
			int signOfAdd = 0;
			int coastDir = roleAnimator.GetInteger ("DirectionInt");	
			switch (coastDir) {
			case 0:
				signOfAdd = -GameSetting.attr.cols;
				break;
			case 1:
				signOfAdd = -1;
				break;
			case 2:
				signOfAdd = 1;
				break;
			case 3:
				signOfAdd = GameSetting.attr.cols;
				break;
			}
			for (int i = 1; i < 6; i++) {//最多推动5格
				prePos = startPos + i * signOfAdd;
				bool _isBlocked = GameSetting.func.IsBlocked (prePos, coastDir);
				string _propkey = "prop" + GameSetting.func.StringFormat (prePos);
				bool _isProp = GameSetting.attr.gameObjectDictionary.ContainsKey (_propkey);
				if (_isBlocked) {
					break;
				} 
				coastPos = prePos;
				if (_isProp) {
					break;
				}
			}		
			ToCoast (coastPos);
			isUse = true;
			break;
		case 22://反弹
			// Puts the character into the 1.9 s Turning state.
			ToTurn ();
			isUse = true;
			break;
		case 23://瞬移
			isUse = false;
			break;
		case 24:
			isUse = true;
			break;
		}
		if (isUse) {
			PlaySound (0);
		}
		return isUse;
	}
	//单机的情况
	private void PVE ()
	{
		// All single-player logic; PvP receives these effects from the room instead.
		if (!GameSetting.attr.isPvP) {
			// Looked up lazily on the first single-player frame.
			if (comPlayers == null) {
				GameObject Coms = GameObject.Find ("Coms");
				comPlayers = Coms.GetComponentsInChildren<Com> (); 			
			}
			if (isAutoResurgenceMe) {
				resurgenceDeltaTime += Time.deltaTime;
				// Respawn fires 3.5 s after death at the cell chosen by ResurgencePos.
				if (resurgenceDeltaTime > 3.5f) {
					isAutoResurgenceMe = false;
					ResurgenceMe (ResurgencePos ());
				}
			}
			if (roleState == RoleState.Normal) {
				//判断工具
				bool isUse = inPos != toPos;
				//进入的位置会增加故障点
				if (GameSetting.attr.gameObjectDictionary [name].pos.Contains (inPos) && GameSetting.func.sceneStoryQueue.Count == 0) {
					GameSetting.attr.gameObjectDictionary [name].pos.Remove (inPos);
					GameSetting.func.StoryToQueue (GameSetting.attr.gameObjectDictionary [name].mark, "pos", inPos);
				}
				//获取key值
				string campKey = userInfo.team == 1 ? "bluecamp" : "redcamp";	
				string toolKey = "tool" + GameSetting.func.StringFormat (toPos);		
				string propKey = "prop" + GameSetting.func.StringFormat (toPos);
				string flagKey = "flag" + GameSetting.func.StringFormat (toPos);
				string toSite = campKey + GameSetting.func.StringFormat (toPos);
				//道具物体是包含key值，进入的位置和退出的位置不相同（角色吃了即消失）
				bool isTool = GameSetting.attr.gameObjectDictionary.ContainsKey (toolKey) && isUse;
				bool isProp = GameSetting.attr.gameObjectDictionary.ContainsKey (propKey) && isUse;
				bool hasFlag = GameSetting.attr.gameObjectDictionary.ContainsKey (flagKey) && isUse;
				bool isSite = GameSetting.attr.gameObjectDictionary.ContainsKey (toSite) && isUse;	
				//如果是营地
				if (isSite) {
					//判断是否是抓着旗子的
					if (isFlag) {
						isFlag = false;
						// Delivering a carried flag to the own camp cell calls FlagWin with that
						// cell.
						flag.FlagWin (toPos);
					}
				} else if (hasFlag) {//抢旗帜
					GameObjectAttribute flagAttribute = GameSetting.attr.gameObjectDictionary [flagKey];
					flag = flagAttribute.go.GetComponent<Flag> ();
					bool isOwnFlag = flag.type == userInfo.team;
					// A flag counts as at home when its object name equals the key of the cell it
					// is found on.
					bool isAtHome = flag.name == flagKey;
					if (!isFlag) {
						// An enemy flag, or an own flag away from home, is picked up and removed
						// from the dictionary so it cannot be taken twice.
						if (!isOwnFlag || !isAtHome) {//如果不是我方的标志或者有人已经抢了我方的标志旗帜，切换到旗帜的状态
							isFlag = true;
							//在属性字典中旗帜的属性改变，从字典中删除
							GameSetting.attr.gameObjectDictionary.Remove (flagKey);
							flag.FlagMove (roleSpriteRenderer.transform);
						}
					}
				} else if (isTool) {//获取工具
					GameObjectAttribute toolAttribute = GameSetting.attr.gameObjectDictionary [toolKey];
					ToolAttr toolAttr = toolAttribute.go.GetComponent<ToolAttr> ();
					bool _isOk = PvEGetTool (toolAttr.type);//道具逻辑
					//如果使用了，从场景的字典和Unity的图形中删除彩色道具
					if (_isOk) {
						// The object's state is updated, its entry removed and the object
						// destroyed, in that order, only when PvEGetTool accepted it.
						GameSetting.func.DynamicObjectState (0, toolKey);
						GameSetting.attr.gameObjectDictionary.Remove (toolKey);
						Destroy (toolAttribute.go);
					}
				} else if (isProp) {//获取过场道具
					GameObjectAttribute propAttribute = GameSetting.attr.gameObjectDictionary [propKey];
					ToolAttr toolAttr = propAttribute.go.GetComponent<ToolAttr> ();
					//获取道具
					PvEGetTool (toolAttr.type);
					GameSetting.func.DynamicObjectState (0, propKey);					
					GameSetting.attr.gameObjectDictionary.Remove (propKey);
					Destroy (propAttribute.go);
				}
			}
		}
	}
	//移除保护符
	public void ToDelConservation ()
	{
		// Only marks the request; ChangeState removes the shield 0.75 s later while Normal.
		isDelConservation = true;
	}
	/// <summary>
	/// 移除人物的保护罩
	/// </summary>
	private void DelConservation ()
	{
		// Also clears the shared boomPos marker and the shared timer.
		GameSetting.attr.boomPos = -1;
		conservationDeltaTime = 0;
		conservationGameObject.SetActive (false);
		isConservation = false;
		isDelConservation = false;
	}
	/// <summary>
	/// 显示保护符
	/// </summary>
	public void AddConservation ()
	{
		conservationGameObject.SetActive (true);
		// In single-player, each drop of the stock below the recorded bought count is reported to
		// the game server once, after which the record is lowered to match.
		if (!GameSetting.attr.isPvP && GameSetting.attr.conservationNum < GameSetting.attr.conservationBuyNum) {
			GameSetting.attr.conservationBuyNum = GameSetting.attr.conservationNum;
			GameSetting.attr.gameServer.useTool (2);
		}
	}
	/// <summary>
	/// 角色复活位置函数
	/// </summary>
	/// <returns>The position.</returns>
	public int ResurgencePos ()
	{
		// home 0 keeps the stored cell and home 1 uses cell 0.
		if (GameSetting.attr.home == 0) {
			return userInfo.pos;
		} else if (GameSetting.attr.home == 1) {
			userInfo.pos = 0;
			return userInfo.pos;
		} else if (GameSetting.attr.home % 2 == 0) {
			// Even home: example home 4 gives sum 2, so the cell is 1 or 3 along the first row, or
			// 1·cols or 3·cols down the first column.
			int sum = GameSetting.attr.home / 2;
			bool add = Random.Range (0, 2) == 0;
			if (add) {
				//水平随机数公式为sign*intNumber+start
				userInfo.pos = Random.Range (0, sum) * 2 + 1;
				return userInfo.pos;
			} else {
				userInfo.pos = (Random.Range (0, sum) * 2 + 1) * GameSetting.attr.cols;
				return userInfo.pos;
			}		
		} else if (GameSetting.attr.home % 2 == 1) {
			// Odd home: example home 5 gives n 2, so the cell is 2 or 4 along the first row, or
			// 2·cols or 4·cols down the first column.
			int n = GameSetting.attr.home / 2;
			bool add = Random.Range (0, 2) == 0;
			if (add) {
				userInfo.pos = Random.Range (0, n) * 2 + 2;
				return userInfo.pos;
			} else {
				userInfo.pos = (Random.Range (0, n) * 2 + 2) * GameSetting.attr.cols;
				return userInfo.pos;
			}
		}
		return userInfo.pos;
	}
	/// <summary>
	/// 角色复活
	/// </summary>
	/// <param name="pos">Position.</param>
	public void ResurgenceMe (int pos)
	{
		//关闭死亡动画
		soulGameObject.SetActive (false);
		//关闭冰冻动画
		GameSetting.func.OnAddTool = -1;
		//场景属性中炸弹失效
		GameSetting.attr.boomPos = -1;
		//子弹的个数回满
		GameSetting.attr.capnum = GameSetting.attr.maxCapnum;
		//速度每次减1
		if (GameSetting.attr.speed > GameSetting.attr.baseSpeed) {
			// Each respawn lowers speed and bomb count by one down to their base values and resets
			// power fully.
			GameSetting.attr.speed--;
			userInfo.speed = GameSetting.attr.speed;
		}
		//炸弹数量每次减1
		if (GameSetting.attr.bnum > GameSetting.attr.baseBnum) {
			GameSetting.attr.bnum--;
		}
		//威力恢复为初始值
		if (GameSetting.attr.pow > GameSetting.attr.basePow) {
			GameSetting.attr.pow = GameSetting.attr.basePow;
		}
		//计时器
		resurgenceDeltaTime = 0;
		//清楚摇杆的按键记录
		GameSetting.attr.joystickQueues.Clear ();
		//角色的渲染调色器
		roleSpriteRenderer.color = new Color (1, 1, 1, 1);
		Vector3 posVector = GameSetting.func.PosToVector3 (pos);
		// Target, cells and transform are set together so ChangeState sees the step as finished on
		// its next run.
		transform.position = toVect = posVector;
		isDelay = false;
		roleState = RoleState.Normal;
		toPos = inPos = pos;
		toDir = 0;
		// Forces a stop facing down; RoleStop acts only if not already idle or if the facing
		// changes.
		RoleStop (toDir);
	}
	/// <summary>
	/// 卡住（有障碍物时）
	/// </summary>
	public void ToBore ()
	{
		// Pulls the target back to the occupied cell with action code toDir + 20, then plays the
		// bore animation.
		RoleMove (inPos, toDir + 20);
		PlaySound (3);
		roleState = RoleState.Boreing;
		ToAct ("IsBore");
	}
	/// <summary>
	/// 被炸弹炸了
	/// </summary>
	public void BeBoom ()
	{
		//如果保护符存在，清楚保护符
		if (isConservation) {
			// A shield absorbs the hit and is queued for removal instead of killing.
			isDelConservation = true;
		} else {
			if (GameSetting.attr.isPvP) {
				// In PvP the death is reported to the room; the local death path is not run here.
				GameSetting.attr.gameRoom.killUser ();
			} else {//若是单机的情况，则做死亡逻辑
				ToDie ();
			}
		}
	}
	//执行死亡逻辑
	public void ToDie ()
	{
		Death ();
	}
	/// <summary>
	/// 人物死亡
	/// </summary>
	private void Death ()
	{
		//人物非死亡状态下
		if (roleState != RoleState.Death) {
			soulGameObject.SetActive (true);
			//关闭保护符和烟的动画
			conservationGameObject.SetActive (false);
			smokeGameObject.SetActive (false);
			soulGameObject.SetActive (false);
			//手机震动
			Handheld.Vibrate ();
			roleState = RoleState.Death;
			ToAct ("IsDie");
			//死亡的次数增加
			GameSetting.attr.dieNum++;
			if (!GameSetting.attr.isPvP) {
				//更新本地动态物体状态
				GameSetting.func.DynamicObjectState (0, name);
				//计时开始
				isAutoResurgenceMe = true;
				//计算并赋值相关的团队分值
				if (userInfo.team == 1) {
					// In single-player the team's points are reduced by one but never below zero.
					if (GameSetting.attr.bluePoint > 0) {
						GameSetting.attr.bluePoint--;
					}
				} else {
					if (GameSetting.attr.redPoint > 0) {
						GameSetting.attr.redPoint--;
					}
				}
			}
			// A carried flag is dropped where the character died.
			if (isFlag) {
				flag.FlagStop ();
				isFlag = false;
			}
		}
	}

	/// <summary>
	/// 被推动
	/// </summary>
	/// <param name="pos">目标位置.</param>
	public void ToCoast (int pos)
	{
		PlaySound (5);
		// Only the target vector changes; toPos stays, and ChangeState's Sliping branch moves at
		// speed 10 until the exact target is reached.
		toVect = GameSetting.func.PosToVector3 (pos);
		roleState = RoleState.Sliping;
		moveSpeed = 10f;
		ToAct ("IsSlip");
		smokeGameObject.SetActive (true);
	}
	/// <summary>
	/// 被反弹
	/// </summary>
	public void ToTurn ()
	{
		PlaySound (4, 1.9f);
		roleState = RoleState.Turning;
		// Resets the timer that ChangeState counts up to 1.9 s.
		turnDeltaTime = 0;
		ToAct ("IsTurn");
	}
	/// <summary>
	/// 拳击
	/// </summary>
	public void ToHand ()
	{	
		// Pulls the target back to the occupied cell with action code toDir + 16 and sets speed 0,
		// so the character stays in place for the 0.5 s punch.
		RoleMove (inPos, toDir + 16);
		PlaySound (2);
		roleState = RoleState.Handing;
		moveSpeed = 0;
		ToAct ("IsHand");
	}
	/// <summary>
	/// 获取具体的旗帜，从场景中删除旗帜，设置抓旗帜的状态
	/// </summary>
	/// <param name="f">F.</param>
	/// <param name="key">Key.</param>
	public void ToFalg (Flag f, string key)
	{
		flag = f;
		// The flag's entry is removed from the dictionary before it is attached to the sprite.
		GameSetting.attr.gameObjectDictionary.Remove (key);
		flag.FlagMove (roleSpriteRenderer.transform);
		isFlag = true;
	}
	/// <summary>
	/// 角色类的初始化
	/// </summary>
	/// <param name="u">U.</param>
	public void InitMe (UserInfo u)
	{
		//状态的设置
		roleState = RoleState.Normal;
		userInfo = u;
		// Both cells start equal so no step is pending and no pickup or vortex triggers on spawn.
		inPos = toPos = userInfo.pos;
		//设置时间坐标的位置（向量）
		Vector3 posVector = GameSetting.func.PosToVector3 (userInfo.pos);
		transform.position = toVect = posVector;
		myName.text = userInfo.name;
		//名字的颜色
		if (userInfo.team == 1) {
			// Color components are normalised 0–1, so 255f saturates to full blue or red at half
			// alpha.
			Color colorBlue = new Color (0, 0, 255f, 0.5f);
			myName.color = colorBlue;
		} else {
			Color colorRed = new Color (255f, 0, 0, 0.5f);
			myName.color = colorRed;
		}
	}
	/// <summary>
	/// 点阵摄像头缩放
	/// </summary>
	/// <param name="isEnlarge">If set to <c>true</c> is enlarge.</param>
	public void ToZoom(bool isEnlarge){
		// Size changes in 0.5 steps, growing while below cols + 1 and shrinking while above 4;
		// example with cols 15 it can grow from 4 up to 16.
		if (isEnlarge && roleRadarCamera.orthographicSize < GameSetting.attr.cols + 1) {
			roleRadarCamera.orthographicSize += 0.5f;
		} else if (roleRadarCamera.orthographicSize > 4) {
			roleRadarCamera.orthographicSize -= 0.5f;
		}
	}
}

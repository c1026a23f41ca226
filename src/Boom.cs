/*
 * Drives one bomb from placement to blast. InitMe stores the bomb message, places the bomb and
 * picks its fuse by type. While the game runs, Update advances timeNow and sets the Animator's
 * IsBoom flag when the fuse expires; for active bombs it starts proximity polling instead. Once
 * the animation reaches its "after" state, Update runs the blast once: effect, area or line
 * destruction, a hit on its own cell, and self-destruction after 0.4 s. Grid lookups use
 * GameSetting.attr.gameObjectDictionary, keyed by a prefix plus the formatted cell, and bombs
 * caught in flame are set off through ToBoom.
 */
using UnityEngine;
using com.obsarix.proto;
using System.Collections;
using System.Collections.Generic;

public class Boom : MonoBehaviour
{
    /// <summary>
    /// When true, a remote bomb explodes on its fuse like the timed types.
    /// </summary>
    public bool isComBoom;
    public bool isBoomByTime;
    public bool isTimeToBoom;
    public SpriteRenderer boomSpriteRenderer;
    public Object explosionExObject;
    public Object fireExObject;
    public Animator boomAnimator;
    /// <summary>
    /// Fuse length in seconds. InitMe sets it from the bomb type, and Update compares it with
    /// timeNow.
    /// </summary>
    public float boomDeltaTime;
    /// <summary>
    /// Seconds before an active-type bomb starts proximity polling; a value of 0 becomes 2 in
    /// Start.
    /// </summary>
    public float boomActiveTime;
    public float timeNow;
    
    /// <summary>
    /// Guards the blast handling in Update so it runs once per bomb while the animator remains in
    /// the "after" state.
    /// </summary>
    private bool isChecked;
    /// <summary>
    /// Records that the single danger-marking roll was made, whether or not it succeeded.
    /// </summary>
    private bool isAddDangered;
    private bool isTimeToActive;
    /// <summary>
    /// Set once DoCheck has started, so the coroutine is not started again on later frames.
    /// </summary>
    private bool isTimeToActived;
    private AnimatorStateInfo stateInfo;
    /// <summary>
    /// Holds the owner uid, cell, type and pow. Start reads it and Update reads it every frame, so
    /// it must be set before the first frame.
    /// </summary>
    public SetBombMsg boomInfo;
    /// <summary>
    /// The uid credited for damage. A value of 0 means unset, and the first nonzero value, from
    /// ToBoom or from the bomb's own uid, sticks.
    /// </summary>
    private int activeUid;

    void Start()
    {
        if (boomActiveTime == 0) {
            boomActiveTime = 2f;
        }
        // boomInfo must already be set, through InitMe, when Start runs. A bomb whose uid matches
        // GameSetting.attr.uid takes one from capnum.
        if (boomInfo.uid == GameSetting.attr.uid) {
            GameSetting.attr.capnum--;
        }
    }

    void Update()
    {
        // Read every frame, even before the game starts, so the "after" check below sees the
        // current animation state.
        stateInfo = boomAnimator.GetCurrentAnimatorStateInfo(0);
        if (GameSetting.attr.isGameStart) {
            // timeNow advances only while the game runs, so an unstarted game freezes both the
            // fuse and the activation delay.
            timeNow += Time.deltaTime;
            //人到炸弹上到时间,可以激活的炸弹.
            isTimeToActive = timeNow > boomActiveTime && boomInfo.bombType == (int)BombType.TYPE_ACTIVE;
            //爆炸，状态变化
            if (!boomAnimator.GetBool("IsBoom")) {
                // The fuse check runs only until IsBoom is set; after that, isTimeToBoom keeps its
                // last value.
                isTimeToBoom = timeNow > boomDeltaTime;
                //遥控炸弹只有对电脑有用，自动爆炸
                isBoomByTime = boomInfo.bombType != (int)BombType.TYPE_REMOTE || isComBoom;
                // Remote bombs fail isBoomByTime unless isComBoom is set, so they wait for ToBoom.
                // A normal bomb with a 3.5 s fuse sets IsBoom on the first frame timeNow exceeds
                // 3.5.
                if ((isTimeToBoom && isBoomByTime)) {
                    boomAnimator.SetBool("IsBoom", true);
                    if (GameSetting.attr.isPvP) {
                        // The room is told about the blast only when the fuse itself sets IsBoom.
                        // Bombs set off by ToBoom or DoCheck skip this block.
                        GameSetting.attr.gameRoom.killUserBomb(boomInfo.pos);
                    }
                }
            }
            //激活的炸弹，产生实时检测
            if (isTimeToActive && !isTimeToActived) {
                StartCoroutine("DoCheck");
                isTimeToActived = true;
            }
            //到爆炸结束状态
            if (stateInfo.IsName("after")) {
                if (!isChecked && boomInfo != null) {
                    isChecked = true;
                    //个人炸弹释放计算
                    if (boomInfo.uid == GameSetting.attr.uid && GameSetting.attr.unum > 0) {
                        GameSetting.attr.unum--;
                    }
                    //爆炸
                    GameObject ex = Instantiate(explosionExObject, transform.position, Quaternion.identity) as GameObject;
                    // Requires a scene object named Explosions to parent the effect.
                    ex.transform.parent = GameObject.Find("Explosions").transform;
                    //爆炸判定
                    if (boomInfo.bombType == (int)BombType.TYPE_AREA) {
                        ToDestroyArea();
                    } else {
                        ToDestroyAllLine();
                    }
                    // Neither pattern covers the centre cell, so it gets its own Hit, which runs
                    // the chained bomb check and the kill check.
                    Hit(boomInfo.pos);
                    // The 0.4 s delay also limits how long the ToKillPlayer coroutines run, since
                    // they stop when this GameObject is destroyed.
                    Destroy(gameObject, 0.4f);
                }
            } else if (!GameSetting.attr.isPvP && !isAddDangered) {
                //还没炸，增加威胁判断
                if (UnityEngine.Random.Range(0, 10) > 5) {
                    // This runs outside PvP, once, on the first frame not in the "after" state.
                    // Range(0, 10) yields 0 to 9, so values 6 to 9 mark danger cells, a 40%
                    // chance.
                    ToAddAllDanger();
                }
                // Set even when the roll fails, so the bomb never retries.
                isAddDangered = true;
            }
            //炸弹是移动的
            if (!GameSetting.attr.isPvP && GameSetting.attr.gameObjectDictionary.ContainsKey(name) && 
                GameSetting.attr.gameObjectDictionary[name].pos != null) {
                // Outside PvP, when this bomb's dictionary entry carries a pos list, the cell the
                // bomb now occupies is removed from that list every frame.
                int mPos = GameSetting.func.Vector3ToPos(transform.position);
                if (GameSetting.attr.gameObjectDictionary[name].pos.Contains(mPos)) {
                    GameSetting.attr.gameObjectDictionary[name].pos.Remove(mPos);
                } 
            }
        }
    }

    /// <summary>
    /// Damages an object hit by flame. Objects without a Block are removed after 0.2 s. Otherwise,
    /// outside PvP, HP drops by one through Block's setter: HP 2 becomes 1 and the block survives,
    /// while HP 1 becomes 0. At 0 the cell is set to NON, any tool is revealed and the block is
    /// removed. In PvP, HP is only read here.
    /// </summary>
    private void ToDestroyBlock(GameObjectAttribute val, bool hasTool, string tooKey)
    {
        Block destroyBlock = val.go.GetComponent<Block>();
        if (destroyBlock == null) {
            Destroy(val.go, 0.2f);
        } else {
            //扣除生命值
            if (!GameSetting.attr.isPvP) {
                destroyBlock.HP--;
            }
            if (destroyBlock.HP == 0) {
                GameSetting.func.DynamicObjectState(GameObjectState.NON, val.go.name);
                // The tool key is looked up only when hasTool is true, and ToDestroyPoint computed
                // hasTool from the same key.
                if (hasTool) {
                    //显示道具
                    ToShowTool(GameSetting.attr.gameObjectDictionary[tooKey]);
                }
                //销毁障碍物
                Destroy(val.go, 0.2f);
            }
        }
    }
    /// <summary>
    /// Destroys a hub unless it belongs to the attacker's team. The attacker is activeUid, falling
    /// back to this bomb's owner. The team is GameSetting.attr.team when that uid is the user's
    /// own, and otherwise the attacking Com's team. If no "player" entry exists for the uid, the
    /// hub is destroyed without a team check.
    /// </summary>
    private void ToDestroyHub(GameObjectAttribute val)
    {
        Hub destroyHub = val.go.GetComponent<Hub>();
        //爆炸是威胁要判断
        activeUid = (activeUid == 0) ? boomInfo.uid : activeUid;
        string comKey = "player" + GameSetting.func.StringFormat(activeUid);
        bool hasAttacker = GameSetting.attr.gameObjectDictionary.ContainsKey(comKey);
        if (hasAttacker) {
            if (activeUid == GameSetting.attr.uid) {
                if (GameSetting.attr.team != destroyHub.type) {
                    destroyHub.HubDestroy();
                }
            } else {
                Com destroyCom = GameSetting.attr.gameObjectDictionary[comKey].go.GetComponent<Com>();
                if (destroyCom.userInfo.team != destroyHub.type) {
                    destroyHub.HubDestroy();
                }
            }
        } else {
            //扫雷状态，销毁
            destroyHub.HubDestroy();
        }
    }
    private void ToShowTool(GameObjectAttribute val)
    {
        ToolAttr toolAttr = val.go.GetComponent<ToolAttr>();
        toolAttr.ToShow();
    }
    /// <summary>
    /// At every end of frame, checks the Role under Players and every Com under Coms, and calls
    /// BeBoom on any within 0.33 of the cell's centre. The loop has no exit and ends only when this
    /// bomb is destroyed, so anyone who walks in during the 0.4 s window is also hit.
    /// </summary>
    private IEnumerator ToKillPlayer(int pos)
    {
        Vector3 meVect;
        Vector3 comVect;
        //判断玩家和是否在爆炸范围内
        while (true) {
            yield return new WaitForEndOfFrame(); 
            GameObject goPlayers = GameObject.Find("Players"); 
            Role player = goPlayers.GetComponentInChildren<Role>();
            meVect = GameSetting.func.PosToVector3(pos);
            if (Vector3.Distance(meVect, player.transform.position) < 0.33f) { 
                player.BeBoom();
            }

            GameObject goComs = GameObject.Find("Coms"); 
            Com[] comPlayers = goComs.GetComponentsInChildren<Com>();
            
            foreach (Com comPlayer in comPlayers) {  
                comVect = GameSetting.func.PosToVector3(pos);
                if (Vector3.Distance(comVect, comPlayer.transform.position) < 0.33f) { 
                    activeUid = (activeUid == 0) ? boomInfo.uid : activeUid;
                    bool wasDeath = comPlayer.isDeath;
                    comPlayer.BeBoom(activeUid, boomInfo.uid);
                    // A kill is credited to the Com at activeUid only when this hit caused the
                    // death and neither the bomb owner nor activeUid equals GameSetting.attr.uid.
                    if (!wasDeath && comPlayer.isDeath && boomInfo.uid != GameSetting.attr.uid && GameSetting.attr.uid != activeUid) {
                        string key = "player" + GameSetting.func.StringFormat(activeUid);
                        if (GameSetting.attr.gameObjectDictionary.ContainsKey(key)) {
                            GameSetting.attr.gameObjectDictionary[key].go.GetComponent<Com>().kill++;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Marks danger along the same four x-z rays that ToDestroyAllLine uses.
    /// </summary>
    public void ToAddAllDanger()
    {
        ToAddDanger(new Vector3(0, 0, 1));
        ToAddDanger(new Vector3(0, 0, -1));
        ToAddDanger(new Vector3(-1, 0, 0));
        ToAddDanger(new Vector3(1, 0, 0));
    }
    /// <summary>
    /// Walks up to pow cells from the bomb; for example, pow 3 at x = 2 heading +x checks x = 3, 4
    /// and 5. Cells off the board are skipped. The walk stops at an obstacle, a cell at a different
    /// height, a near or home marker, a block or a hub. Each open cell gets a "danger" key, added
    /// only once.
    /// </summary>
    private void ToAddDanger(Vector3 directionVect)
    {
        for (int i = 1; i <= boomInfo.pow; i++) {
            Vector3 explosionPoint = transform.position + directionVect * i;
            
            //判断边界
            if (explosionPoint.x >= 0 && explosionPoint.x < GameSetting.attr.cols && explosionPoint.z >= 0 
                && explosionPoint.z < GameSetting.attr.rows) {
                int pos = GameSetting.func.Vector3ToPos(explosionPoint);
                string oKey = "obstacle" + GameSetting.func.StringFormat(pos);
                string bKey = "block" + GameSetting.func.StringFormat(pos);
                string hKey = "hub" + GameSetting.func.StringFormat(pos);
                string dKey = "danger" + GameSetting.func.StringFormat(pos);
                //高度不一致,是障碍物或砖块遮挡，那么不增加威胁判断
                bool isObstacle = Mathf.Abs(transform.position.y - GameSetting.func.PosToVector3(pos).y) > 0.5f;
                //先判断障碍物
                bool hasObstacle = GameSetting.attr.gameObjectDictionary.ContainsKey(oKey);
                //再判断砖块、基地
                bool hasBlock = GameSetting.attr.gameObjectDictionary.ContainsKey(bKey);
                bool hasHub = GameSetting.attr.gameObjectDictionary.ContainsKey(hKey);
                bool hasDanger = GameSetting.attr.gameObjectDictionary.ContainsKey(dKey);

                bool hasNear = GameSetting.attr.gameObjectDictionary.ContainsKey("near" + GameSetting.func.StringFormat(pos));
                bool hasBlueHome = GameSetting.attr.gameObjectDictionary.ContainsKey("bluehome" + GameSetting.func.StringFormat(pos));
                bool hasRedHome = GameSetting.attr.gameObjectDictionary.ContainsKey("redhome" + GameSetting.func.StringFormat(pos));

                if (hasObstacle || isObstacle || hasNear || hasBlueHome || hasRedHome) {
                    //遇到障碍物或物体遮挡，则停止增加威胁
                    break;
                } else if (hasBlock || hasHub) {
                    //遇到物品，则停止增加威胁
                    break;
                } else {
                    //不销毁，增加该点到威胁字典中
                    if (!hasDanger) {
                        // The entry carries no object; ToDestroyPoint and this method only test
                        // for the key and remove it.
                        GameSetting.attr.gameObjectDictionary.Add(dKey, null);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shows the bomb sprite only within 2.2 of meTransform. Outside PvP it returns true when
    /// meTransform or any Com is within 1.2; in PvP it always returns false.
    /// </summary>
    private bool ProximityCheck()
    {
        if (Vector3.Distance(transform.position, GameSetting.attr.meTransform.position) < 2.2f) {
            boomSpriteRenderer.enabled = true;
        } else {
            boomSpriteRenderer.enabled = false;
        }
        //电脑模式或BOSS模式才计算
        if (!GameSetting.attr.isPvP) {
            if (Vector3.Distance(transform.position, GameSetting.attr.meTransform.position) < 1.2f) {  
                return true;
            }
            GameObject goComs = GameObject.Find("Coms"); 
            Com[] comPlayers = goComs.GetComponentsInChildren<Com>();
            foreach (Com comPlayer in comPlayers) {
                if (Vector3.Distance(transform.position, comPlayer.transform.position) < 1.2f) {  
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Polls ProximityCheck every 0.1 s and sets IsBoom on a hit. It never exits on its own and
    /// stops only when the bomb is destroyed.
    /// </summary>
    private IEnumerator DoCheck()
    {
        while(true){
            bool isToBoom = ProximityCheck();
            if (isToBoom) {
                boomAnimator.SetBool("IsBoom", true);
            }
            yield return new WaitForSeconds(0.1f);
        }
    }

    /// <summary>
    /// Handles one flame cell and returns true when the flame must stop there. Off-board cells get
    /// no fire, and neither do obstacles, cells whose height differs from the bomb's by more than
    /// 0.5, and near or home markers. Open cells get fire and lose their danger mark. A block or
    /// hub there is damaged and stops the flame; otherwise Hit runs and the flame goes on.
    /// </summary>
    private bool ToDestroyPoint(Vector3 vect)
    {
        //判断边界
        if (vect.x < 0 || vect.x >= GameSetting.attr.cols || vect.z < 0 || vect.z >= GameSetting.attr.rows) {
            return true;
        }
        int pos = GameSetting.func.Vector3ToPos(vect);
        string oKey = "obstacle" + GameSetting.func.StringFormat(pos);
        string bKey = "block" + GameSetting.func.StringFormat(pos);
        string hKey = "hub" + GameSetting.func.StringFormat(pos);
        string dKey = "danger" + GameSetting.func.StringFormat(pos);
        string tKey = "tool" + GameSetting.func.StringFormat(pos);
        string mKey = "near" + GameSetting.func.StringFormat(pos);
        string bhKey = "bluehome" + GameSetting.func.StringFormat(pos);
        string rhKey = "redhome" + GameSetting.func.StringFormat(pos);
        //高度不一致,是障碍物或砖块遮挡，那么不销毁
        bool isObstacle = Mathf.Abs(transform.position.y - GameSetting.func.PosToVector3(pos).y) > 0.5f;
        //先判断障碍物
        bool hasObstacle = GameSetting.attr.gameObjectDictionary.ContainsKey(oKey);
        //再判断砖块、基地
        bool hasBlock = GameSetting.attr.gameObjectDictionary.ContainsKey(bKey);
        bool hasHub = GameSetting.attr.gameObjectDictionary.ContainsKey(hKey);
        bool hasDanger = GameSetting.attr.gameObjectDictionary.ContainsKey(dKey);
        bool hasTool = GameSetting.attr.gameObjectDictionary.ContainsKey(tKey);
        bool hasNear = GameSetting.attr.gameObjectDictionary.ContainsKey(mKey);
        bool hasBlueHome = GameSetting.attr.gameObjectDictionary.ContainsKey(bhKey);
        bool hasRedHome = GameSetting.attr.gameObjectDictionary.ContainsKey(rhKey);
        
        if (hasObstacle || isObstacle || hasNear || hasBlueHome || hasRedHome) {
            //遇到障碍物或物体遮挡，则停止销毁
            return true;
        } else {
            //生成火焰
            GameObject fire = Instantiate(fireExObject, vect, Quaternion.identity) as GameObject;
            fire.transform.parent = GameObject.Find("Explosions").transform;
            //移除威胁
            if (hasDanger) {
                GameSetting.attr.gameObjectDictionary.Remove(dKey);
            }
            
            if (hasBlock) {
                //触碰砖块，销毁砖块，停止继续销毁
                ToDestroyBlock(GameSetting.attr.gameObjectDictionary[bKey], hasTool, tKey);
                return true;
            } else if (hasHub) {
                //遇到基地，销毁基地
                ToDestroyHub(GameSetting.attr.gameObjectDictionary[hKey]);
                //遇到基地,停止继续销毁
                return true;
            } else {
                Hit(pos);
                //无遮挡，继续销毁
                return false;
            }
        }
    }
    /// <summary>
    /// Hits every cell within Manhattan distance pow of the bomb: 4 cells for pow 1, 12 for pow 2,
    /// 24 for pow 3 and 40 for pow 4. Other pow values hit none. The return values are ignored, so
    /// a blocked nearer cell does not shield a farther one.
    /// </summary>
    private void ToDestroyArea()
    {
        switch(boomInfo.pow) {
        case 1:
            ToDestroyPoint(transform.position + new Vector3(0, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(0, 0, -1));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, 0));
            ToDestroyPoint(transform.position + new Vector3(1, 0, 0));
            break;
        case 2:
            ToDestroyPoint(transform.position + new Vector3(0, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(0, 0, -1));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, 0));
            ToDestroyPoint(transform.position + new Vector3(1, 0, 0));
            
            ToDestroyPoint(transform.position + new Vector3(0, 0, 2));
            ToDestroyPoint(transform.position + new Vector3(0, 0, -2));
            ToDestroyPoint(transform.position + new Vector3(-2, 0, 0));
            ToDestroyPoint(transform.position + new Vector3(2, 0, 0));
            
            ToDestroyPoint(transform.position + new Vector3(1, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, -1));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(1, 0, -1));
            break;
        case 3:
            ToDestroyPoint(transform.position + new Vector3(0, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(0, 0, -1));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, 0));
            ToDestroyPoint(transform.position + new Vector3(1, 0, 0));
            
            ToDestroyPoint(transform.position + new Vector3(0, 0, 2));
            ToDestroyPoint(transform.position + new Vector3(0, 0, -2));
            ToDestroyPoint(transform.position + new Vector3(-2, 0, 0));
            ToDestroyPoint(transform.position + new Vector3(2, 0, 0));
            
            ToDestroyPoint(transform.position + new Vector3(0, 0, 3));
            ToDestroyPoint(transform.position + new Vector3(0, 0, -3));
            ToDestroyPoint(transform.position + new Vector3(-3, 0, 0));
            ToDestroyPoint(transform.position + new Vector3(3, 0, 0));
            
            ToDestroyPoint(transform.position + new Vector3(1, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, -1));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(1, 0, -1));
            
            ToDestroyPoint(transform.position + new Vector3(1, 0, 2));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, -2));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, 2));
            ToDestroyPoint(transform.position + new Vector3(1, 0, -2));
            
            ToDestroyPoint(transform.position + new Vector3(2, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(-2, 0, -1));
            ToDestroyPoint(transform.position + new Vector3(-2, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(2, 0, -1));
            break;
        case 4:
            ToDestroyPoint(transform.position + new Vector3(0, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(0, 0, -1));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, 0));
            ToDestroyPoint(transform.position + new Vector3(1, 0, 0));
            
            ToDestroyPoint(transform.position + new Vector3(0, 0, 2));
            ToDestroyPoint(transform.position + new Vector3(0, 0, -2));
            ToDestroyPoint(transform.position + new Vector3(-2, 0, 0));
            ToDestroyPoint(transform.position + new Vector3(2, 0, 0));
            
            ToDestroyPoint(transform.position + new Vector3(0, 0, 3));
            ToDestroyPoint(transform.position + new Vector3(0, 0, -3));
            ToDestroyPoint(transform.position + new Vector3(-3, 0, 0));
            ToDestroyPoint(transform.position + new Vector3(3, 0, 0));
            
            ToDestroyPoint(transform.position + new Vector3(0, 0, 4));
            ToDestroyPoint(transform.position + new Vector3(0, 0, -4));
            ToDestroyPoint(transform.position + new Vector3(-4, 0, 0));
            ToDestroyPoint(transform.position + new Vector3(4, 0, 0));
            
            ToDestroyPoint(transform.position + new Vector3(1, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, -1));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(1, 0, -1));
            
            ToDestroyPoint(transform.position + new Vector3(1, 0, 2));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, -2));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, 2));
            ToDestroyPoint(transform.position + new Vector3(1, 0, -2));
            
            ToDestroyPoint(transform.position + new Vector3(2, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(-2, 0, -1));
            ToDestroyPoint(transform.position + new Vector3(-2, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(2, 0, -1));
            
            ToDestroyPoint(transform.position + new Vector3(2, 0, 2));
            ToDestroyPoint(transform.position + new Vector3(-2, 0, -2));
            ToDestroyPoint(transform.position + new Vector3(-2, 0, 2));
            ToDestroyPoint(transform.position + new Vector3(2, 0, -2));
            
            ToDestroyPoint(transform.position + new Vector3(1, 0, 3));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, -3));
            ToDestroyPoint(transform.position + new Vector3(-1, 0, 3));
            ToDestroyPoint(transform.position + new Vector3(1, 0, -3));
            
            ToDestroyPoint(transform.position + new Vector3(3, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(-3, 0, -1));
            ToDestroyPoint(transform.position + new Vector3(-3, 0, 1));
            ToDestroyPoint(transform.position + new Vector3(3, 0, -1));
            break;
        }
    }

    private void ToDestroyAllLine()
    {
        ToDestroyLine(new Vector3(0, 0, 1));
        ToDestroyLine(new Vector3(0, 0, -1));
        ToDestroyLine(new Vector3(-1, 0, 0));
        ToDestroyLine(new Vector3(1, 0, 0));
    }

	/// <summary>
	/// Off-board cells are skipped rather than ending the loop; every later cell on the ray lies
	/// farther out, so it is skipped too.
	/// </summary>
	private void ToDestroyLine(Vector3 directionVect)
	{
	    for (int i = 1; i <= boomInfo.pow; i++) {
	        Vector3 explosionPoint = transform.position + directionVect * i;
	        
	        //判断边界
	        if (explosionPoint.x >= 0 && explosionPoint.x < GameSetting.attr.cols && explosionPoint.z >= 0 
	            && explosionPoint.z < GameSetting.attr.rows) {
	            //开始判断阻挡，每个方向只会执行一次爆炸，注意内部break和return的使用！
	            bool isStopped = ToDestroyPoint(explosionPoint);
	            //终断继续销毁
                if (isStopped) {
                    break;
                }
	        }
	    }
	}

	/// <summary>
	/// Passes this bomb's activeUid on. If that is still 0, the chained bomb keeps 0 and later
	/// falls back to its own owner.
	/// </summary>
	private void ToDelBoom(GameObjectAttribute val)
	{
	    Boom destroyBoom = val.go.GetComponent<Boom>();
        //改变状态，为了使范围内被点燃
        destroyBoom.ToBoom(activeUid);
	}
	
	/// <summary>
	/// Keeps an existing credit: a bomb whose activeUid is already 7 ignores aid, while one at 0
	/// adopts it. Setting IsBoom starts the same blast path the fuse uses.
	/// </summary>
	public void ToBoom(int aid)
	{
        activeUid = (activeUid == 0) ? aid : activeUid;
        boomAnimator.SetBool("IsBoom", true);
	}
	
	/// <summary>
	/// Frees this bomb's dictionary entry, keyed by its GameObject name.
	/// </summary>
	void OnDestroy()
    {
        if (GameSetting.attr.gameObjectDictionary.ContainsKey(name)) {
            GameSetting.attr.gameObjectDictionary.Remove(name);
        }
    }

    /// <summary>
    /// 初始化炸弹数据.
    /// </summary>
    public void InitMe(SetBombMsg b)
    {
        boomInfo = b;
        transform.position = GameSetting.func.PosToVector3(boomInfo.pos);
        // The fuse is 3.5 s for normal, area and night bombs and 10 s for remote and active ones;
        // any other type keeps the existing boomDeltaTime.
        switch (b.bombType) {
        //定时的情况
        //普通类型、区域类型、地雷类型
        case (int)BombType.TYPE_NORMAL:
        case (int)BombType.TYPE_AREA:
        case (int)BombType.TYPE_NIGHT:
            boomDeltaTime = 3.5f;
            break;
        //恒定情况
        //遥控类型
        case (int)BombType.TYPE_REMOTE:
            boomDeltaTime = 10f;
            break;
        //主动引爆的情况
        //感应类型
        case (int)BombType.TYPE_ACTIVE:
            boomDeltaTime = 10f;
            break;
        }
    }
	
	//是否有人在设置的炸弹范围内的就销毁
	//查询障碍物，看附近是否有玩家
	//范围计算也是先碰撞砖块和道具，是不算范围的！
    private void Hit(int pos)
    {
        //爆炸结束，再移除，不然查不到
        string bKey = "boom" + GameSetting.func.StringFormat(pos);
        // A bomb sitting on the flamed cell is set off too and inherits the credited uid.
        if (GameSetting.attr.gameObjectDictionary.ContainsKey(bKey)) {
            //改变状态，为了使范围内被点燃
            ToDelBoom(GameSetting.attr.gameObjectDictionary[bKey]);
        }
        // Each call starts its own kill-check coroutine, one for every cell the flame reaches.
        StartCoroutine(ToKillPlayer(pos));
    }
}

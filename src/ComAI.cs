/*
 * Drives a computer-controlled opponent when the game is not PvP. Each frame, Update pushes the
 * sibling Com off a tile holding a bomb, refreshes imOK, and then either attacks the first Role
 * under "Players" or runs the timer for a jump, slip or turn state. Separately, DoCheck calls
 * EarlyWarning every 0.5 s to choose a one-tile step: toward the player when the current tile is
 * clear, or away from it when the tile holds a boom or danger entry. Every tile test is a key
 * lookup in GameSetting.attr.gameObjectDictionary, built from a prefix plus the formatted position
 * id. Every step goes out through MoveTo.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ComAI : MonoBehaviour {

    public Object[] booms;
    /// <summary>
    /// Prefab spawned at this object's position after a hand attack passes its 0.8 s window; isMiss
    /// limits it to one per attack.
    /// </summary>
    public Object miss;

    /// <summary>
    /// Incremented before each MoveTo request, so the first request carries 1.
    /// </summary>
    private int sendId = 0;

    public int speed;
    public int baseSpeed;
    public int maxSpeed;
    /// <summary>
    /// Copied into the pow of each bomb request that Attack builds.
    /// </summary>
    public int pow;
    public int basePow;
    public int maxPow;
    public int unum;
    public int bnum;
    public int baseBnum;
    public int maxBnum;
    public int capnum;
    public int maxCapnum;

    public bool canJump;
    public bool canHand;
    public bool canCut;
    public bool canExplode;
    /// <summary>
    /// Selects Attack's mode: true places bombs, false uses the timed hand attack.
    /// </summary>
    public bool canBoom;

    /// <summary>
    /// Scratch list that LookBoom clears and refills with the candidate tiles from its grid scan.
    /// </summary>
    private List<int> safetyList = new List<int>();
    private List<float> delayAmmoList = new List<float>();
    private Queue<int> moveQueue = new Queue<int>();

    /// <summary>
    /// None of these three is set true in this class. While any is true, imOK is false and Update
    /// runs the matching BeHere timer, which clears all three together.
    /// </summary>
    public bool isJumping = false;
    public bool isSliping = false;
    public bool isTurning = false;
    
    private Com me;
    private Role player;
    private GameObject goBooms;
    private GameObject goPlayers;

    /// <summary>
    /// meVect is the tile position of me.myPos and is refreshed only while imOK. playerVect is the
    /// player's raw transform position.
    /// </summary>
    public Vector3 meVect;
    public Vector3 playerVect;

    /// <summary>
    /// Recomputed each frame by Update and also read by the EarlyWarning coroutine.
    /// </summary>
    private bool imOK;
    private bool isMoveing;
    private bool isMiss;
    /// <summary>
    /// One timer shared by the three BeHere states; Attack also zeroes it when the player dies.
    /// </summary>
    private float waitDeltaTime;
    private float boomDeltaTime;
    /// <summary>
    /// True while Stuck sees a bomb on the current tile. It stops EarlyWarning from calling
    /// LookBoom while Stuck is already pushing the Com.
    /// </summary>
    private bool flee;
    /// <summary>
    /// Stays true from the moment the player's death is seen until ResurgenceMe finishes, so only
    /// one respawn is scheduled.
    /// </summary>
    public bool isReSet = false;

    void Start()
    {
        me = GetComponent<Com>();
        goPlayers = GameObject.Find("Players");
        goBooms = GameObject.Find("Booms");
        // The mode is checked only here, so DoCheck is never started if PvP is switched off later.
        if (!GameSetting.attr.isPvP)
        {
            StartCoroutine("DoCheck");
        }
    }

    void Update()
    {
        if (!GameSetting.attr.isPvP && GameSetting.attr.isGameStart && !GameSetting.attr.isGamePause && !GameSetting.attr.isGameOver)
        {
            // Runs before the imOK test, so the bomb push also applies during jump, slip and turn
            // states.
            Stuck();
            imOK = !me.roleAnimator.GetBool("IsDie") && !me.isDeath && !me.stateInfo.IsTag("IsDie") && !isJumping && !isSliping && !isTurning;
            // Resolved lazily; the frame that finds the player does nothing else.
            if (player == null)
            {
                player = goPlayers.GetComponentInChildren<Role>();
            }
            else
            {
                if (imOK)
                {
                    meVect = GameSetting.func.PosToVector3(me.myPos);
                    playerVect = player.transform.position;
                    Attack();
                }
                else if (isTurning)
                {
                    BeHereTurn();
                }
                else if (isSliping)
                {
                    BeHereSlip();
                }
                else if (isJumping)
                {
                    BeHereJum();
                }
            }
        }
    }

    /// <summary>
    /// Runs forever, and does not stop while the game is paused. EarlyWarning therefore repeats the
    /// game-state checks itself.
    /// </summary>
    IEnumerator DoCheck()
    {
        while (true)
        {
            EarlyWarning();
            yield return new WaitForSeconds(0.5f);
        }
    }

    void ToStuck( Vector3 v )
    {
        me.ToStuck( v );
    }

    /// <summary>
    /// Pushes the Com toward the neighbouring tile on the side its transform has drifted to. For
    /// example, x 3.3 with meVect.x 3 tries x 4, and only if that tile passes CanPass.
    /// </summary>
    void StuckX()
    {
        if (transform.position.x > meVect.x)
        {
            if (CanPass(meVect + Vector3.right))
            {
                ToStuck(meVect + Vector3.right);
            }
        }
        else
        {
            if (CanPass(meVect + Vector3.left))
            {
                ToStuck(meVect + Vector3.left);
            }
        }
    }
    void StuckZ()
    {
        if (transform.position.z > meVect.z)
        {
            if (CanPass(meVect + Vector3.forward))
            {
                ToStuck(meVect + Vector3.forward);
            }
        }
        else
        {
            if (CanPass(meVect + Vector3.back))
            {
                ToStuck(meVect + Vector3.back);
            }
        }
    }

    /// <summary>
    /// Chooses the axis with the larger drift. For example, disZ 0.4 against disX 0.1 gives StuckZ;
    /// a tie goes to StuckX.
    /// </summary>
    void Stuck()
    {
        bool hasBoom = GameSetting.attr.gameObjectDictionary.ContainsKey("boom" + GameSetting.func.StringFormat( me.myPos ));
        if (hasBoom)
        {
            flee = true;
            float disZ = Mathf.Abs(transform.position.z - meVect.z);
            float disX = Mathf.Abs(transform.position.x - meVect.x);
            if (disZ > disX)
            {
                 StuckZ();
            }
            else
            {
                StuckX();
            }
        }
        else
        {
            flee = false;
        }
    }

    void EarlyWarning()
    {
        if (!GameSetting.attr.isPvP && GameSetting.attr.isGameStart && !GameSetting.attr.isGamePause && !GameSetting.attr.isGameOver)
        {
            // Acts only when the Com stands on its target tile, so a step already in progress is
            // not replaced.
            if (me.myPos == me.toPos && imOK)
            {
                bool hasBoom = GameSetting.attr.gameObjectDictionary.ContainsKey("boom" + GameSetting.func.StringFormat( me.myPos ));
                bool hasDangerTile = GameSetting.attr.gameObjectDictionary.ContainsKey("danger" + GameSetting.func.StringFormat( me.myPos ));
                if (!hasBoom && !hasDangerTile)
                {
                    //通常策略：接近对手
                    LookPlayer();
                }
                else
                {
                    // When flee is true, Stuck is already moving the Com off the bomb this frame.
                    if (!flee)
                    {
                        //保命策略：逃离炸弹
                        LookBoom();
                    }
                }
            }
        }
    }

    void Attack()
    {
        float disP = Vector3.Distance( playerVect, this.transform.position );
        if (canBoom)
        {
            // Accumulates only on frames where imOK holds, because Attack runs only then.
            boomDeltaTime += Time.deltaTime;
            if (boomDeltaTime > 5f)
            {
                // The timer is not reset while the player is far away. Once more than 5 s have
                // accumulated, a bomb goes down on the first frame the player comes within 2.1
                // units.
                bool closeP = disP < 2.1f;
                if (closeP)
                {
                    boomDeltaTime = 0f;
                    com.obsarix.proto.SetBombMsg setBombReq = new com.obsarix.proto.SetBombMsg();
                    setBombReq.bombType = me.userInfo.arm;
                    setBombReq.pos = me.myPos;
                    setBombReq.pow = pow;
                    // Post-increment: the request gets the current shared bid, and the counter
                    // then moves on for the next bomb.
                    setBombReq.time = GameSetting.attr.bid++;
                    setBombReq.uid = me.userInfo.uid;
                    GameSetting.func.AddBoom( setBombReq );
                }
            }
        }
        else
        {
            bool closeP = disP < 1f;
            // On the player's death, a single respawn is scheduled; isReSet blocks repeats until
            // ResurgenceMe completes.
            if (player.roleState == Role.RoleState.Death)
            {
                if (!isReSet)
                {
                    waitDeltaTime = 0f;
                    isReSet = true;
                    StartCoroutine( "ResurgenceMe" );
                }
            }
            else
            {
                if (me.roleState == Com.RoleState.Normal)
                {
                    // An attack starts only from Normal state within 1 unit. It zeroes
                    // handDeltaTime, which the window checks below read.
                    if (closeP)
                    {
                        isMiss = false;
                        me.ToAttack();
						me.handDeltaTime = 0f;
                    }
                }
                else
                {
                    // Inside the open window 0.5–0.8 s the player is killed if still within range.
                    // ToDie can be called on several frames of that window, and at exactly 0.8
                    // neither branch runs.
                    if (me.handDeltaTime > 0.5f && me.handDeltaTime < 0.8f)
                    {
                        if (closeP)
                        {
                            player.ToDie();
                        }
                    }
                    else if (me.handDeltaTime > 0.8f && !isMiss)
                    {
                        // isMiss is cleared when the next attack starts, so the prefab appears at
                        // most once per attack.
                        isMiss = true;
                        GameObject go = Instantiate(
                                           miss,
                                           transform.position,
                                           Quaternion.identity
                                           ) as GameObject;
                    }
                }
            }
        }
    }

    /// <summary>
    /// After 3.5 s, passes Com.ResurgencePos's result to Com.ResurgenceMe, then frees Attack to
    /// schedule again.
    /// </summary>
    IEnumerator ResurgenceMe()
    {
        yield return new WaitForSeconds(3.5F);
        me.ResurgenceMe( me.ResurgencePos() );
        isReSet = false;
    }

    /// <summary>
    /// After more than 2 s, clears all three state flags and returns the Com to Normal.
    /// </summary>
    void BeHereTurn()
    {
        waitDeltaTime += Time.deltaTime;
        if (waitDeltaTime > 2f)
        {
            waitDeltaTime = 0;
            isJumping = isSliping = isTurning = false;
            me.roleState = Com.RoleState.Normal;
        }
    }

    void BeHereSlip()
    {
        waitDeltaTime += Time.deltaTime;
        if (waitDeltaTime > 0.5f)
        {
            waitDeltaTime = 0;
            isJumping = isSliping = isTurning = false;
            me.roleState = Com.RoleState.Normal;
            // Restores the walking speed from userInfo.speed. For example, speed 3 gives (1.5 +
            // 1.5) * 0.5 = 1.5, while the slip itself runs at 10.
            me.moveSpeed = (me.userInfo.speed * 0.5f + 1.5f)      * 0.5f;
        }
        else
        {
            me.moveSpeed = 5 * 2f;
        }
    }

    void BeHereJum()
    {
        waitDeltaTime += Time.deltaTime;
        // After 0.5 s the timer keeps growing until the Com reaches its target tile; only then
        // does the jump end.
        if (waitDeltaTime > 0.5f)
        {
            if (me.myPos == me.toPos)
            {
                waitDeltaTime = 0;
                isJumping = isSliping = isTurning = false;
                me.roleState = Com.RoleState.Normal;
            }
        } 
    }

    void MoveTo( Vector3 v )
    {
        int toPos = GameSetting.func.Vector3ToPos( v );

        // x is tested before z: +x gives 2, -x gives 1, +z gives 3 and -z gives 0. If v equals
        // meVect, dir stays 0; callers pass single-axis neighbours.
        int dir = 0;
        if (v.x > meVect.x)
        {
            dir = 2;
        }
        else if (v.x < meVect.x)
        {
            dir = 1;
        }
        else if (v.z > meVect.z)
        {
            dir = 3;
        }
        else if (v.z < meVect.z)
        {
            dir = 0;
        }

        sendId++;
        me.MoveTo( toPos, sendId, dir );
    }

    void LookPlayer()
    {
        float disP = Vector3.Distance( playerVect, this.transform.position );
        // The Com chases only within 5.5 units, trying z before x, and only into tiles with no
        // danger entry.
        bool closeP = disP < 5.5f;

        if (playerVect.z > meVect.z && CanSafetyPass( meVect + Vector3.forward ) && closeP)
        {
            MoveTo( meVect + Vector3.forward );
        }
        else if (playerVect.z < meVect.z && CanSafetyPass( meVect + Vector3.back ) && closeP)
        {
            MoveTo( meVect + Vector3.back );
        }
        else if (playerVect.x > meVect.x  && CanSafetyPass( meVect + Vector3.right ) && closeP)
        {
            MoveTo( meVect + Vector3.right );
        }
        else if (playerVect.x < meVect.x  && CanSafetyPass( meVect + Vector3.left ) && closeP)
        {
            MoveTo( meVect + Vector3.left );
        }
        else
        {
            // The wander picks one random direction per tick and ignores danger entries. If that
            // direction is blocked, the Com stays put until the next check.
            int ran =  Random.Range(0, 4);
            if (ran == 0 && CanPass( meVect + Vector3.back ))
            {
                MoveTo( ( meVect + Vector3.back ) );
            }
            else if (ran == 1 && CanPass( meVect + Vector3.left ))
            {
                MoveTo( ( meVect + Vector3.left ) );
            }
            else if (ran == 2 && CanPass( meVect + Vector3.right ))
            {
                MoveTo( ( meVect + Vector3.right ) );
            }
            else if (ran == 3 && CanPass( meVect + Vector3.forward ))
            {
                MoveTo( ( meVect + Vector3.forward ) );
            }
        }
    }

    /// <summary>
    /// Tries forward, back, right, left: first tiles that also lack a danger entry, then any
    /// passable tile, then the grid search.
    /// </summary>
    void LookBoom()
    {
        if (CanSafetyPass( meVect + Vector3.forward ))
        {
            MoveTo( ( meVect + Vector3.forward ) );
        }
        else if (CanSafetyPass( meVect + Vector3.back ))
        {
            MoveTo( ( meVect + Vector3.back ) );
        }
        else if (CanSafetyPass( meVect + Vector3.right ))
        {
            MoveTo( ( meVect + Vector3.right ) );
        }
        else if (CanSafetyPass( meVect + Vector3.left ))
        {
            MoveTo( ( meVect + Vector3.left ) );
        }
        else if (CanPass( meVect + Vector3.forward ))
        {
            MoveTo( ( meVect + Vector3.forward ) );
        }
        else if (CanPass( meVect + Vector3.back ))
        {
            MoveTo( ( meVect + Vector3.back ) );
        }
        else if (CanPass( meVect + Vector3.right ))
        {
            MoveTo( ( meVect + Vector3.right ) );
        }
        else if (CanPass( meVect + Vector3.left ))
        {
            MoveTo( ( meVect + Vector3.left ) );
        }
        else
        {
            Vector3 findV = meVect;
            float minDis = 6;

            // Both counters start at 5 below and are incremented before use, so the scan covers
            // x-4..x+4 and z-4..z+4. For example, meVect.x 10 scans x 6..14; sz -= 9 rewinds z for
            // each column.
            int sx = (int)findV.x - 5;
            int sz = (int)findV.z - 5;
            safetyList.Clear();
            for (int x = 0; x < 9; x++)
            {
                sx++;
                for (int z = 0; z < 9; z++)
                {
                    sz++;
                    // Cells outside 0..cols-1 or 0..rows-1 are skipped.
                    if (sx > -1 && sx < GameSetting.attr.cols && sz > -1 && sz < GameSetting.attr.rows)
                    {
                        int posId = GameSetting.func.Vector3ToPos( new Vector3( sx, 0f, sz ) );
                        string dangerTileKey = "danger" + GameSetting.func.StringFormat( posId );
                        string boomKey = "boom" + GameSetting.func.StringFormat( posId );
                        bool hasDangerTile = GameSetting.attr.gameObjectDictionary.ContainsKey( dangerTileKey );
                        bool hasBoom = GameSetting.attr.gameObjectDictionary.ContainsKey( boomKey );
                        if (!hasDangerTile && !hasBoom)
                        {
                            safetyList.Add( posId );
                        }
                    }
                }
                sz -= 9;
            }
            // Takes the nearest candidate closer than 6. If there is none, findV stays meVect and
            // none of the steps below fires.
            foreach (int posId in safetyList)
            {
                Vector3 te = GameSetting.func.PosToVector3( posId );
                float dis = Vector3.Distance( te, meVect );
                if (dis < minDis)
                {
                    minDis = dis;
                    findV = te;
                }
            }
            // Candidates are only free of danger and boom entries, not checked for passability.
            // The Com takes one passable step toward the candidate, resolving z before x.
            if (findV.z > meVect.z && CanPass( meVect + Vector3.forward ))
            {
                MoveTo( ( meVect + Vector3.forward ) );
            }
            else if (findV.z < meVect.z && CanPass( meVect + Vector3.back ))
            {
                MoveTo( ( meVect + Vector3.back ) );
            }
            else if (findV.x > meVect.x && CanPass( meVect + Vector3.right ))
            {
                MoveTo( ( meVect + Vector3.right ) );
            }
            else if (findV.x < meVect.x && CanPass( meVect + Vector3.left ))
            {
                MoveTo( ( meVect + Vector3.left ) );
            }
        }
    }

    /// <summary>
    /// Adds to CanPass the condition that the tile has no danger entry.
    /// </summary>
    bool CanSafetyPass( Vector3 wantVect )
    {
        int posId = GameSetting.func.Vector3ToPos( wantVect );
        string dangerTileKey = "danger" + GameSetting.func.StringFormat( posId );
        bool hasDangerTile = GameSetting.attr.gameObjectDictionary.ContainsKey( dangerTileKey );
        return CanPass( wantVect ) && !hasDangerTile;
    }

    bool CanPass( Vector3 wantVect )
    {
        // Bounds are 0 ≤ x < cols and 0 ≤ z < rows; anything outside is refused before any lookup.
        if (wantVect.x < 0 || wantVect.x >= GameSetting.attr.cols || wantVect.z < 0 || wantVect.z >= GameSetting.attr.rows)
        {
            return false;
        }
        int posId = GameSetting.func.Vector3ToPos( wantVect );

        string blockKey = "block" + GameSetting.func.StringFormat( posId );
        string waterKey = "water" + GameSetting.func.StringFormat( posId );
        string obstacleKey = "obstacle" + GameSetting.func.StringFormat( posId );
        string boomKey = "boom" + GameSetting.func.StringFormat( posId );
        string hubKey = "hub" + GameSetting.func.StringFormat( posId );
        string tileKey = "tile" + GameSetting.func.StringFormat( posId );

        // Height difference from the current tile must not exceed 0.55. For example, 0 to 0.5
        // passes, while 0 to 1.0 is refused.
        bool isHeightGap = Mathf.Abs( meVect.y - GameSetting.func.PosToVector3( posId ).y ) > 0.55f;
        bool hasBlock = GameSetting.attr.gameObjectDictionary.ContainsKey( blockKey );
        bool hasWater = GameSetting.attr.gameObjectDictionary.ContainsKey( waterKey );
        bool hasObstacle = GameSetting.attr.gameObjectDictionary.ContainsKey( obstacleKey );
        bool hasBoom = GameSetting.attr.gameObjectDictionary.ContainsKey( boomKey );
        bool hasHub = GameSetting.attr.gameObjectDictionary.ContainsKey( hubKey );
        bool hasTile = GameSetting.attr.gameObjectDictionary.ContainsKey( tileKey );
        // A tile entry counts only while its renderer is enabled; a tile with no entry is never
        // passable.
        if (hasTile)
        {
            hasTile = GameSetting.attr.gameObjectDictionary[tileKey].go.renderer.enabled;
        }

        return !hasBlock && !hasWater && !hasObstacle && !hasBoom && !hasHub && !isHeightGap && hasTile;
    }
}

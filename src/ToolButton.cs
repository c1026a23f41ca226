/*
 * Holds one tool slot: its type, how many are held and how many of those were bought. RMBTool and
 * AddTool set the type and count and switch on the matching ability flag in GameSetting.attr for
 * types 5, 7, 15 and 19. For those four types, DelTool starts a cooldown through Cooldown,
 * switching the ability off instead of discarding the tool. CooldownComplete, called from Update,
 * switches it back on. For other positive types, DelTool spends one tool and clears the slot at
 * zero.
 */
using UnityEngine;
public class ToolButton : MonoBehaviour {
    //持有的道具类型
    public int type;
    //持有道具的数量
    public int count;
    //购买的道具数量
    public int buy;
    public SpriteRenderer toolButtonSpriteRenderer;
    public Transform buttonTransform;
    /// <summary>
    /// Seconds left, counted down in Update while isCooldown is set.
    /// </summary>
    public float cooldownTime;
    public bool isCooldown;
    void Start() {
    }
    void Update() {
        if (isCooldown) {
            cooldownTime -= Time.deltaTime;
            // Ends once the time drops below zero.
            if (cooldownTime < 0) {
                CooldownComplete();
            }
        }
    }
    //第一次获得道具
    public void RMBTool(int t, int c) {
        type = t;
        // count and buy start equal here; AddTool raises count but not buy.
        buy = count = c;
        toolButtonSpriteRenderer.sprite = GameSetting.func.toolSprites[type];

        OpenRoCloseSpecialFunction(true);
    }
    //获得道具
    public void AddTool(int t) {
        type = t;
        count ++;
        toolButtonSpriteRenderer.sprite = GameSetting.func.toolSprites[type];

        OpenRoCloseSpecialFunction(true);
    }
    //丢弃道具
    public void DelTool() {
        // Cooldown starts a cooldown as a side effect; only a type without one is discarded.
        bool flag = !Cooldown();
        if (flag == true && type > 0) {
            count--;
            // Keeps buy no higher than count: with buy 2 and count 2, one discard leaves both at
            // 1.
            if (count < buy) {
                buy = count;
            }
            if (count <= 0) {
                OpenRoCloseSpecialFunction(false);

                type = 0;
                toolButtonSpriteRenderer.sprite = GameSetting.func.toolSprites[type];
            }
        }
    }
    //开启或关闭道具特殊功能
    private void OpenRoCloseSpecialFunction(bool isOpen) {
        switch (type) {
            case 5:
                GameSetting.attr.canHand = isOpen;
                break;
            case 7:
                GameSetting.attr.canCut = isOpen;
                break;
            case 15:
                GameSetting.attr.canJump = isOpen;
                break;
            case 19:
                GameSetting.attr.canExplode = isOpen;
                break;
            default:
                break;
        }
    }
    private void CooldownComplete() {
        switch (type) {
            case 5:
                GameSetting.attr.canHand = true;
                break;
            case 7:
                GameSetting.attr.canCut = true;
                break;
            case 15:
                GameSetting.attr.canJump = true;
                break;
            case 19:
                GameSetting.attr.canExplode = true;
                break;
            default:
                break;
        }
        isCooldown = false;
        cooldownTime = 0;
        // Restores the tool's sprite, which Cooldown had swapped for sprite 0.
        toolButtonSpriteRenderer.sprite = GameSetting.func.toolSprites[type];
    }
    //使用道具冷却时间  一直冷却到道具使用为止 返回是否冷却了
    private bool Cooldown() {
        isCooldown = true;
        switch (type) {
            case 5:
                cooldownTime = 5;
                GameSetting.attr.canHand = false;
                break;
            case 7:
                cooldownTime = 15;
                GameSetting.attr.canCut = false;
                break;
            case 15:
                // No time is set, so cooldownTime keeps its value; from 0, the cooldown ends on
                // the next Update.
                GameSetting.attr.canJump = false;
                break;
            case 19:
                cooldownTime = 8;
                GameSetting.attr.canExplode = false;
                break;
            default:
                isCooldown = false;
                cooldownTime = 0;
                break;
        }
        if (isCooldown) {
            toolButtonSpriteRenderer.sprite = GameSetting.func.toolSprites[0];
        }
        return isCooldown;
    }
}

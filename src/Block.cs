/*
 * Tracks a block's hit points. A write to HP raises a private event, and HPChangeHandler answers
 * it only while the component is enabled. The handler stores the value and starts the delayed
 * sprite and explosion coroutines. Update removes the block once hp falls below 1, and pulses its
 * alpha if it holds a tool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Block : MonoBehaviour
{
    public int hp;
    public int type;
	public bool isDestroy;
    public Sprite[] blockSprites;
    public Object blockExObject;
    public SpriteRenderer blockSpriteRenderer;
    public SpriteRenderer hideSpriteRenderer;

    private bool hasTool;
    private Color blockColor;
    private Color hideColor;

    private event HPChanged OnHPChanged;
    private delegate void HPChanged(int val);

    private void WhenHPChange(int val){
        if (OnHPChanged != null) {
            OnHPChanged(val);
        }
    }

    public int HP
    {
        get { 
            return hp; 
        }
        // The setter never stores the value; HPChangeHandler does. So writes are lost while the
        // component is disabled, and writing the current value does nothing.
        set {
            if (value != hp) {
                WhenHPChange(value);
            }
        }
    }

    void OnEnable()
    {
        OnHPChanged += this.HPChangeHandler;
    }

    void OnDisable()
    {
        OnHPChanged -= this.HPChangeHandler;
    }

    void Start()
    {
    }

    void Update()
    {
        if (GameSetting.attr.isGameStart) {
            //生命为0，销毁
            if (isDestroy || hp < 1) {
                Destroy(gameObject, 0.5f);
            } else {
                // PingPong(Time.time, 2) runs between 0 and 2, so the block alpha spans 0.5 to 1.0
                // and the hidden alpha, (1 - a) * 2, spans 1 to 0; for example a = 0.75 gives 0.5.
                if (hasTool) {
                    //有道具透明度变化
                    blockColor.a = Mathf.PingPong(Time.time, 2) * 0.25f + 0.5f;
                    blockSpriteRenderer.color = blockColor;
                    if (hideSpriteRenderer != null) {
                        hideColor.a = (1 - blockColor.a) * 2;
                        hideSpriteRenderer.color = hideColor;
                    }
                }
            }
        }
    }

    void OnDestroy()
    {
        if (GameSetting.attr.gameObjectDictionary.ContainsKey(name)) {
            GameSetting.attr.gameObjectDictionary.Remove(name);
        }
    }

    private void HPChangeHandler(int val)
    {
        // Read before hp is overwritten, so a block whose hp was already 0 gets no second
        // explosion effect.
        bool wasZero = hp == 0;
        hp = val;
        //改变贴图效果
        StartCoroutine("ToChangeHP");
        //爆炸效果
        if (!wasZero) {
            StartCoroutine("ToEx");
        }
    }

    IEnumerator ToChangeHP()
    {
        yield return new WaitForSeconds(0.2f);
        if (hp > 0) {
            // The sprite index is hp - 1, so hp 2 with three sprites shows blockSprites[1].
            if (blockSprites.Length > hp) {
                blockSpriteRenderer.sprite = blockSprites[hp - 1];
            }
        }
    }

    IEnumerator ToEx()
    {
        yield return new WaitForSeconds(0.2f);
        // The effect appears while the block survives, or on every hit for types other than
        // NORMAL_ROUND.
        if (hp > 0 || type != (int)BlockType.NORMAL_ROUND) {
            if (blockExObject != null) {
                //爆炸
                GameObject blockExGameObject = Instantiate(blockExObject, transform.position, Quaternion.identity) as GameObject;
                blockExGameObject.transform.parent = GameObject.Find("Effects").transform;
            }
        }
    }

    public void HasTool()
    {
        blockColor = new Color(1f, 1f, 1f, 1f);
        hideColor = new Color(1f, 1f, 1f, 0f);
        hasTool = true;
    }
}

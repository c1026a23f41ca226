/*
 * Drives a placed tool once the game has started: it pulses alpha when transparent and, in
 * single-player mode, turns arrival on a marked grid position into a story event. OnDestroy
 * removes this object's name entry from gameObjectDictionary. ToShow and ToFix play animations,
 * and ToTransparent resets the scale through ToUse.
 */
using UnityEngine;
public class ToolAttr : MonoBehaviour {
    //道具类型
    public int type;
    public SpriteRenderer sr;
    private bool isTransparent;
    private Color c;
    void Start() {
    }
    void Update() {
        if (GameSetting.attr.isGameStart) {
            if (isTransparent) {
                // Alpha swings between 0.5 and 1, because PingPong runs from 0 to 2, times 0.25,
                // plus 0.5.
                c.a = Mathf.PingPong(Time.time, 2f) * 0.25f + 0.5f;
                sr.color = c;
            }
            //如果是单机模式
            if (GameSetting.attr.isPvP == false) {
                if (GameSetting.attr.gameObjectDictionary.ContainsKey(name)) {
                    if (GameSetting.attr.gameObjectDictionary[name].pos != null) {
                        int p = GameSetting.func.Vector3ToPos(transform.position);
                        if (GameSetting.attr.gameObjectDictionary[name].pos.Contains(p)) {
                            // Each matched position is removed and queued only while the story
                            // queue is empty, so it is tried again each frame until it goes
                            // through.
                            if (GameSetting.func.sceneStoryQueue.Count == 0) {
                                GameSetting.attr.gameObjectDictionary[name].pos.Remove(p);
                                GameSetting.func.StoryToQueue(GameSetting.attr.gameObjectDictionary[name].mark, "pos", p);
                            }
                        }
                    }
                }
            }
        }
    }
    //道具被销毁时
    void OnDestroy() {
        if (GameSetting.attr.gameObjectDictionary.ContainsKey(name)) {
            GameSetting.attr.gameObjectDictionary.Remove(name);
        }
    }
    //道具生成时动画
    public void ToShow() {
        animation.Play("toolshow");
    }
    public void ToUse() {
        transform.localScale = new Vector3(1,1,1);
    }
    //生成时动画执行完毕道具旋转动画
    public void ToFix() {
        animation.Play("tool");
    }
    public void ToTransparent() {
        // Once the game has started, Update replaces this zero alpha with the pulse.
        c = new Color(1, 1, 1, 0f);
        isTransparent = true;
        ToUse();
    }
}

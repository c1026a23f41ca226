/*
 * Runs the start-of-game tips against tipsAnimator. While isTipsOK is set and the animator is in
 * its wait state, it shows the current tip and dequeues the next one every 0.5 seconds. An empty
 * queue leads to the main menu on error, or else asks the animator to hide. The end state sets
 * isGameStart and destroys this object.
 */
using UnityEngine;
public class Tips : MonoBehaviour {
    public GameObject tipsBG;
    public TextMesh tm;
    public Animator tipsAnimator;
    private float showDeltaTime;
    void Start () {
        tipsBG.SetActive(false);
	}
	
	void Update () {
        AnimatorStateInfo currentBaseState = tipsAnimator.GetCurrentAnimatorStateInfo(0);
        //提示内容以及背景显示等待动画完成
        if (GameSetting.attr.isTipsOK && currentBaseState.IsName("tipswaitAnimation")) {
            // A newly dequeued tip appears on the next frame, since the text is copied here from
            // attr.tips.
            tm.text = GameSetting.attr.tips.ToString();
            tipsBG.SetActive(true);
            showDeltaTime += Time.deltaTime;
            if (showDeltaTime > 0.5f) {
                showDeltaTime = 0f;
                if (GameSetting.attr.gameRoom.tipsQueue.Count > 0) {
                    GameSetting.attr.tips = GameSetting.attr.gameRoom.tipsQueue.Dequeue();
                } else {
                    if (GameSetting.attr.gameRoom.isError) {
                        GameSetting.func.ToMainMenu();
                    } else {
                        tipsAnimator.SetBool("IsToHide", true);
                    }
                }
            }
        } else if (currentBaseState.IsName("tipsendAnimation")) {
            GameSetting.attr.isGameStart = true;
            Destroy(gameObject);
        }
    }
}

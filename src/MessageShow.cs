/*
 * Once isShow is set and the game has started, this slides the object to local (0,3.5,0) and then
 * types txt one character every 0.0625 seconds. Each 32-character page puts 16 characters on tm01
 * and the rest on tm02, fading out before the next page. After the last character it spawns
 * pointObject beside the text. Two seconds later it sets isDequeued and calls StoryInfoFinish
 * once.
 */
using UnityEngine;

public class MessageShow : MonoBehaviour
{
	public bool isShow;
	public string txt;
	public TextMesh tm01;
	public TextMesh tm02;
	public Object pointObject;

	private float printDeltaTime;
	private char[] txtArr;
	private int txtId;
	private Color c;

	/// <summary>
	/// dequeue this burst message
	/// </summary>
	public bool isDequeued;
	public bool isPointed;

	// Use this for initialization
	void Start ()
	{
		c = Color.white;
		txtArr = txt.ToCharArray();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (isShow && GameSetting.attr.isGameStart) {
			transform.localPosition = Vector3.MoveTowards(transform.localPosition, new Vector3(0, 3.5f, 0), 14 * Time.deltaTime);
			if (transform.localPosition.y > 3.45f) {
				if (txtId < txtArr.Length) {
					printDeltaTime += Time.deltaTime;
					tm01.color = c;
					tm02.color = c;

					// At index 31, printDeltaTime is set to -2.2. As it climbs, the text holds
					// until -1.2, then alpha drops by deltaTime until 0. Index 32 then clears both
					// lines and resets the color.
					if (printDeltaTime < 0 && printDeltaTime > -1.2f) {
						c.a -= Time.deltaTime;
					} else if (printDeltaTime > 0.0625f) {
						printDeltaTime = 0;
						if (txtId % 32 == 0) {
							c = Color.white;
							tm01.text = string.Empty;
							tm02.text = string.Empty;
						} else if (txtId % 32 == 31) {	//文字显示结束，结束文字显示
							printDeltaTime = -2.2f;
						}
						if (txtId % 32 < 16) {
							tm01.text += txtArr[txtId];
						} else if (txtId % 32 < 32) {
							tm02.text += txtArr[txtId];
						}
						txtId ++;
					}
				} else {
					if (!isPointed) {
						isPointed = true;
						GameObject go = Instantiate(pointObject, TxtIdToVector3(txtId), Quaternion.identity) as GameObject;
						go.transform.parent = transform;
					}
					if (!isDequeued) {
						printDeltaTime += Time.deltaTime;
						if (printDeltaTime > 2) {
							isDequeued = true;
							GameSetting.func.StoryInfoFinish();
						}
					}
				}
			}
		}
	}

	Vector3 TxtIdToVector3(int txtId)
	{
		if (txtId % 32 < 16) {
			// Index 5 on the first line gives an x offset of 5*0.4+0.8 = 2.8.
			return transform.position + new Vector3(txtId % 16 * 0.4f + 0.8f, -0.4f, -1);
		}
		return transform.position + new Vector3(txtId % 16 * 0.4f - 0.2f, -1.2f, -1);
	}
}

/*
 * Turns touch calls on a screen button into queued commands and a down or up sprite. Callers pass
 * touch data to Down, Press and Up: a joystick button queues directions in joystickQueues, a
 * point-mode button turns the drag into one button command, and a plain button queues clickName
 * plus _click on Down. Outside point mode, Update restores the up sprite once the down sprite has
 * shown 0.1 s with no Press.
 */
using UnityEngine;
	
public class JoyButton : MonoBehaviour {

	public string clickName;

	public Sprite buttonUpSprite;
	public Sprite buttonDownSprite;
	public SpriteRenderer buttonSpriteRenderer;
	public Transform pointTransform;
	public Transform trayTransform;

	public bool isJoy = false;
	public bool isPointMode = false;

	[HideInInspector]
	public bool isReady = true;
	[HideInInspector]
	public bool takeEffect = false;
	[HideInInspector]
	public bool isPress = false;
	[HideInInspector]
	public bool isClick = false;
	[HideInInspector]
	public bool isCancel = false;

	/// <summary>
	/// Zeroed by Press and Up, so only a gap between Press calls lets Restore reach 0.1 s.
	/// </summary>
	private float restoreTime	= 0.0f;
	/// <summary>
	/// Time a point-mode press has stayed short of 1 unit on an axis.
	/// </summary>
	private float pressTime 	= 0.0f;
	private Vector3 DownVect 	= new Vector3(0f, 0f, 0f);
	private Vector3 UpVect 		= new Vector3(0f, 0f, 0f);


	void Start() {

	}

    void Update() {
		/*恢复还原状态*/
		if(!isPointMode && buttonSpriteRenderer.sprite == buttonDownSprite) {
			Restore();
		}
	}

	private void Restore() {

		restoreTime += Time.deltaTime;

		if(restoreTime > 0.1f) {
			restoreTime 		= 0;
			isPress 			= false;
			isClick 			= false;
			buttonSpriteRenderer.sprite 	= buttonUpSprite;
		}

	}


	public void Down(Vector3 touchPos) {

		if(isJoy) {
		}else if(isPointMode) {
			// Start point for the drag vector Up computes.
			DownVect = touchPos;
		}else {
			GameSetting.attr.buttonQueues.Enqueue(clickName+"_click");
		}

		isClick = true;
		takeEffect = false;
		isPress = false;
		isCancel = false;
		pressTime = 0.0f;
		buttonSpriteRenderer.sprite = buttonDownSprite;

	}
	
	public void Up(Vector3 touchPos) {

		if(isJoy) {
		}else if(isPointMode) {

			// If Press already fired a command for this touch, Up only clears the flag; otherwise
			// the Down-to-Up drag picks the command.
			if(takeEffect) {
				takeEffect = false;
			}else {
			
				UpVect = touchPos;

				Vector3 pressVect = UpVect - DownVect;
				PressTakeEffect(pressVect); 

			}
		}

		isPress = false;
		isClick = false;
		restoreTime = 0.0f;
		pressTime = 0.0f;

		buttonSpriteRenderer.sprite = buttonUpSprite;

		UpVect = DownVect = new Vector3(0f, 0f, 0f);
				
	}

	public void Press(Vector3 dir) {

		if(isJoy) {

			GameSetting.attr.joystickQueues.Enqueue(dir);
			
		}else if(isPointMode) {

			// A drag past 1 unit on both axes fires once per touch; otherwise holding past 1 s
			// sets isCancel and fires, which queues nothing but stops Up from firing.
			if(Mathf.Abs(dir.x) > 1 && Mathf.Abs(dir.y) > 1) {
				if(!takeEffect) {
					PressTakeEffect(dir);
				}
			}else {

				pressTime += Time.deltaTime;
				if(pressTime > 1) {

					pressTime = 0;

					isCancel = true;
					PressTakeEffect(dir);
				}
			} 

		}

		isClick = false;
		isPress = true;
		restoreTime = 0.0f;

		buttonSpriteRenderer.sprite = buttonDownSprite;

	}

	public void Zoom(bool isEnlarge) {

		if(isEnlarge) {
			GameSetting.attr.buttonQueues.Enqueue(clickName+"_zoomin");
		}else {
			GameSetting.attr.buttonQueues.Enqueue(clickName+"_zoomout");
		}
		
	}

	private void PressTakeEffect(Vector3 dirVect) {

		takeEffect = true;

		if(isCancel) {
		}else {

			bool isDown 			= dirVect.y < 0;
			bool isLeft 			= dirVect.x < 0;
			bool isRight 			= dirVect.x > 0;
			bool isUp 				= dirVect.y > 0;
			bool isLeftUp 			= isLeft && isUp;
			bool isLeftDown 		= isLeft && isDown;
			bool isRightUp 			= isRight && isUp;
			bool isRightDown 		= isRight && isDown;

			// isStraight is tested first: if either axis is under 0.5 the result is the bomb
			// click, e.g. (0.3, 4); (-2, -3) is left-down and queues button_01_tool_click.
			bool isStraight = Mathf.Abs(dirVect.x) < 0.5f || Mathf.Abs(dirVect.y) < 0.5f;
			if(isStraight) {
				GameSetting.attr.buttonQueues.Enqueue("button_boom_click");
			}else if(isLeftDown) {
				GameSetting.attr.buttonQueues.Enqueue("button_01_tool_click");
			}else if(isLeftUp) {
				GameSetting.attr.buttonQueues.Enqueue("button_02_tool_click");
			}else if(isRightUp) {
				GameSetting.attr.buttonQueues.Enqueue("button_03_tool_click");
			}else if(isRightDown) {
				// Right-down queues a tool only for armId 2 or 5; any other armId falls back to
				// the bomb click.
				if(GameSetting.attr.armId == 2) {
					GameSetting.attr.buttonQueues.Enqueue("button_0x2_tool_click");
				}else if(GameSetting.attr.armId == 5) {
					GameSetting.attr.buttonQueues.Enqueue("button_0x1_tool_click");
				}else {
					GameSetting.attr.buttonQueues.Enqueue("button_boom_click");
				}
			}else {

			}

		}

		
	}


}

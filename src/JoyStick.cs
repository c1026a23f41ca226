/*
 * Reads touch, mouse and keyboard input each frame, picking the sources by platform. Hits on
 * colliders in the "Joy" layer are routed through static events to handlers that drive JoyButton
 * components, and keys are turned into entries on the queues in GameSetting.attr. OnEnable
 * subscribes the instance handlers and OnDisable removes them, so raycast hits reach this instance
 * only while it is enabled. The button under each finger is kept per finger, and the button under
 * the mouse at press time is kept too, so a release that lands off every button still reaches the
 * button where the press began. Down, Press and Up behave differently for joystick buttons (isJoy)
 * and other buttons: they move the tray and point transforms and show or hide buttonsGameObject.
 */
using UnityEngine;
using System.Collections.Generic;

public class JoyStick : MonoBehaviour
{
	public Camera uiCamera;
	public GameObject buttonsGameObject;
	public GameObject[] specialGameObjects;

	private bool mouseClicked;
	private int mode;
	private JoyButton joyButtonLastClicked;
	private JoyButton joyButtonMouseDown;
	/// <summary>
	/// Keyed by fingerId and filled when a touch begins on a button; the entry is removed on Ended
	/// or Canceled, either here on a hit or in CheckTouch on a miss.
	/// </summary>
	private readonly Dictionary<int, JoyButton> touchButtons = new Dictionary<int, JoyButton>();

	/// <summary>
	/// The events are static, so they are shared by every JoyStick, and each enabled instance's
	/// handlers run for every hit raised.
	/// </summary>
	private static event TouchClickHandle OnTouchClick;
	private static event MouseClickHandle OnMousePress;
	private static event MouseClickHandle OnMouseDown;
	private static event MouseClickHandle OnMouseUp;

	/// <summary>
	/// These raisers check for null because an event has no handlers while every instance is
	/// disabled, or on platforms where it is never subscribed.
	/// </summary>
	private static void TouchClick(RaycastHit2D hit, Touch touch)
	{
		if (OnTouchClick != null) {
			OnTouchClick(hit, touch);
		}
	}

	private static void MousePress(RaycastHit2D hit, Vector3 touch)
	{
		if (OnMousePress != null) {
			OnMousePress(hit, touch);
		}
	}

	private static void MouseDown(RaycastHit2D hit, Vector3 touch)
	{
		if (OnMouseDown != null) {
			OnMouseDown(hit, touch);
		}
	}

	private static void MouseUp(RaycastHit2D hit, Vector3 touch)
	{
		if (OnMouseUp != null) {
			OnMouseUp(hit, touch);
		}
	}

	private void HandleOnTouchClick(RaycastHit2D hit, Touch touch)
	{
		JoyButton button = hit.collider.GetComponent<JoyButton>();
		
		if (touch.phase == TouchPhase.Began) {
			// A begin uses rawPosition and records the button for this finger, so a later release
			// off the button can still be sent to it.
			Vector3 touchVect = uiCamera.ScreenToWorldPoint(touch.rawPosition);
			touchButtons[touch.fingerId] = button;
			HandleDown(button, touchVect);
		} else if (touch.phase == TouchPhase.Stationary || touch.phase == TouchPhase.Moved) {
			Vector3 touchVect = uiCamera.ScreenToWorldPoint(touch.position);
			HandlePress(button, touchVect);
			// Only the sign of the horizontal screen delta matters: moving right zooms one way,
			// and moving left or straight up or down zooms the other.
			if (touch.phase == TouchPhase.Moved) {
				HandleMove(button, touch.deltaPosition);
			}
		} else if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) {
			Vector3 touchVect = uiCamera.ScreenToWorldPoint(touch.position);
			touchButtons.Remove(touch.fingerId);
			HandleUp(button, touchVect);
		}
	}

	
	private void HandleOnMouseDown(RaycastHit2D hit, Vector3 touchVect)
	{
		JoyButton button = hit.collider.GetComponent<JoyButton>();
		joyButtonMouseDown = button;
		HandleDown(button, touchVect);
	}
	
	private void HandleOnMousePress(RaycastHit2D hit, Vector3 touchVect)
	{
		
		JoyButton button = hit.collider.GetComponent<JoyButton>();
		HandlePress(button, touchVect);
	}

	private void HandleOnMouseUp(RaycastHit2D hit, Vector3 touchVect)
	{
		JoyButton button = hit.collider.GetComponent<JoyButton>();
		HandleUp(button, touchVect);
	}


	private void HandleDown(JoyButton button, Vector3 touch)
	{
		// A non-joystick button in point mode moves its tray under the touch and shows
		// buttonsGameObject; HandleUp hides it again. The last clicked non-joystick button is the
		// one the scroll wheel zooms in CheckMouse.
		if (!button.isJoy) {
			if (button.isPointMode) {
				button.trayTransform.position = touch;
				buttonsGameObject.SetActive(true);
			}
			joyButtonLastClicked = button;
		} else {
			if (button.isPointMode) {
				button.trayTransform.position = touch;
			}
		}
		button.Down(touch);
	}

	private void HandleMove(JoyButton button, Vector2 touch)
	{
		button.Zoom(touch.x > 0);
	}

	private void HandlePress(JoyButton button, Vector3 touch)
	{
		if (button.isJoy) {
			// Speed is the raw offset from the tray centre, taken before the tray moves. Example:
			// tray at (0,0) and touch at (1,0.5) give speed (1,0.5) and distance about 1.12; since
			// that exceeds 0.5, a point-mode tray drifts toward the finger by at most
			// Time.deltaTime units this frame.
			float touchDistance = Vector3.Distance(touch, button.trayTransform.position);
			Vector3 speed = touch - button.trayTransform.position;

			button.pointTransform.position = touch;
			

			if (touchDistance > 0.5f && button.isPointMode) {
				button.trayTransform.position = Vector3.MoveTowards(button.trayTransform.position, button.pointTransform.position, Time.deltaTime);
			}

			button.Press(speed);
		} else {
			if (button.isPointMode) {
				Vector3 speed = touch - button.trayTransform.position;
				button.pointTransform.position = touch;

				// With takeEffect set, a drag hides buttonsGameObject instead of pressing the
				// button.
				if (button.takeEffect) {
					buttonsGameObject.SetActive (false);
				} else {
					button.Press(speed);
				}
			}
		}
	}
	
	private void HandleUp(JoyButton button, Vector3 touch)
	{
		if (button.isPointMode && !button.isJoy) {
			buttonsGameObject.SetActive(false);
		}
		button.Up(touch);
	}

	void Start()
	{
		Change ();
	}
	
	void Update()
	{
		// Mobile players read touch only, the editor reads keyboard and mouse, and the Windows
		// player reads keyboard only.
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			CheckTouch();
		}
		
		if (Application.isEditor) {
			CheckKeyboard();
			CheckMouse();
		}
		
		if (Application.platform == RuntimePlatform.WindowsPlayer) {
			CheckKeyboard();
		}
	}

	public void Change()
	{
		// Exactly one of the first three specialGameObjects stays active: armId 2 selects index 2,
		// armId 5 selects index 1, and any other value selects index 0. The array needs at least
		// three elements.
		if (GameSetting.attr.armId == 2) {
			specialGameObjects[0].SetActive(false);
			specialGameObjects[1].SetActive(false);
			specialGameObjects[2].SetActive(true);
		} else if (GameSetting.attr.armId == 5) {
			specialGameObjects[0].SetActive(false);
			specialGameObjects[1].SetActive(true);
			specialGameObjects[2].SetActive(false);
		} else {
			specialGameObjects[0].SetActive(true);
			specialGameObjects[1].SetActive(false);
			specialGameObjects[2].SetActive(false);
		}
	}
	
	void OnEnable()
	{
		// These platform tests mirror the ones in Update that decide which Check method feeds the
		// events.
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			OnTouchClick += HandleOnTouchClick;
		}

		if (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
			OnMousePress += HandleOnMousePress;
			OnMouseDown += HandleOnMouseDown;
			OnMouseUp += HandleOnMouseUp;
		}
	}

	void OnDisable()
	{
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			OnTouchClick -= HandleOnTouchClick;
		}
		
		if (Application.isEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
			OnMousePress -= HandleOnMousePress;
			OnMouseDown -= HandleOnMouseDown;
			OnMouseUp -= HandleOnMouseUp;
		}
	}

	//处理键盘
	private void CheckKeyboard()
	{
		// The else-if chain queues at most one action per frame. Action keys use GetKeyDown, so
		// they fire once per press. Direction keys use GetKey, so they repeat every frame while
		// held, and they are read only when no action key went down that frame. Priority runs
		// down, left, right, up, so holding S and D queues only (0,-1,0).
		if (Input.GetKeyDown(KeyCode.Space) || Input.GetKeyDown(KeyCode.B)) {
			GameSetting.attr.buttonQueues.Enqueue("button_boom_click");
		}
		else if (Input.GetKeyDown(KeyCode.G)) {
			GameSetting.attr.buttonQueues.Enqueue("button_boom_press");
		}
		else if (Input.GetKeyDown(KeyCode.L) || Input.GetKeyDown(KeyCode.V)) {
			GameSetting.attr.buttonQueues.Enqueue("button_01_tool_click");
		}
		else if (Input.GetKeyDown(KeyCode.K) || Input.GetKeyDown(KeyCode.C)) {
			GameSetting.attr.buttonQueues.Enqueue("button_02_tool_click");
		}
		else if (Input.GetKeyDown(KeyCode.J) || Input.GetKeyDown(KeyCode.X)) {
			GameSetting.attr.buttonQueues.Enqueue("button_03_tool_click");
		}
		else if (Input.GetKeyDown(KeyCode.H) || Input.GetKeyDown(KeyCode.Z)) {
			// H or Z queues both of these entries in the same frame.
			GameSetting.attr.buttonQueues.Enqueue("button_0x1_tool_click");
			GameSetting.attr.buttonQueues.Enqueue("button_0x2_tool_click");
		}
	    else if (Input.GetKey(KeyCode.DownArrow) || Input.GetKey(KeyCode.S)) {
			Vector3 speed = new Vector3(0, -1, 0);
			GameSetting.attr.joystickQueues.Enqueue(speed);
		}
		else if (Input.GetKey(KeyCode.LeftArrow) || Input.GetKey(KeyCode.A)) {
			Vector3 speed = new Vector3(-1, 0, 0);
			GameSetting.attr.joystickQueues.Enqueue(speed);
		}
		else if (Input.GetKey(KeyCode.RightArrow) || Input.GetKey(KeyCode.D)) {
			Vector3 speed = new Vector3(1, 0, 0);
			GameSetting.attr.joystickQueues.Enqueue(speed);
		}
		else if (Input.GetKey(KeyCode.UpArrow) || Input.GetKey(KeyCode.W)) {
			Vector3 speed = new Vector3(0, 1, 0);
			GameSetting.attr.joystickQueues.Enqueue(speed);
		}
	}

	private void CheckMouse()
	{
		// A positive scroll zooms the last clicked non-joystick button one way and a negative
		// scroll the other way; nothing happens until one has been clicked.
		if ( Input.GetAxis("Mouse ScrollWheel") != 0 && joyButtonLastClicked != null) {
			joyButtonLastClicked.Zoom(Input.GetAxis("Mouse ScrollWheel") > 0);
		}
		
		if(Input.GetMouseButtonDown(0))
		{
			// The mask is a single bit at the "Joy" layer's index, and a zero-direction raycast
			// tests only the point under the cursor.
			LayerMask mask = 1 << LayerMask.NameToLayer("Joy");
			
			Vector3 touchVect = uiCamera.ScreenToWorldPoint(Input.mousePosition);
			
			RaycastHit2D hit = Physics2D.Raycast(touchVect, Vector2.zero, 10, mask);

			
			if (hit.collider != null) {
				MouseDown(hit, touchVect);
			}
		}
		
		if(Input.GetMouseButton(0)) {
			LayerMask mask = 1 << LayerMask.NameToLayer("Joy");
			
			Vector3 touchVect = uiCamera.ScreenToWorldPoint(Input.mousePosition);
			RaycastHit2D hit = Physics2D.Raycast(touchVect, Vector2.zero, 10, mask);
			if (hit.collider != null) {
				MousePress(hit, touchVect);
			}
		}
		
		if(Input.GetMouseButtonUp(0)) {
			LayerMask mask = 1 << LayerMask.NameToLayer("Joy");
			
			Vector3 touchVect = uiCamera.ScreenToWorldPoint(Input.mousePosition);
			
			RaycastHit2D hit = Physics2D.Raycast(touchVect, Vector2.zero, 10, mask);
			if (hit.collider != null) {
				MouseUp(hit, touchVect);
			} else if (joyButtonMouseDown != null) {
				HandleUp(joyButtonMouseDown, touchVect);
			}
			joyButtonMouseDown = null;
		}
	}
	
	//处理触屏
	private void CheckTouch()
	{
		if (Input.touchCount == 0)
			return;

		foreach (Touch touch in Input.touches) {
			LayerMask mask = 1 << LayerMask.NameToLayer("Joy");

			RaycastHit2D hit = Physics2D.Raycast(uiCamera.ScreenToWorldPoint(touch.position), Vector2.zero, 10, mask);

			JoyButton pressed;
			if (hit.collider != null) {
				TouchClick(hit, touch);
			} else if ((touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) && touchButtons.TryGetValue(touch.fingerId, out pressed)) {
				touchButtons.Remove(touch.fingerId);
				HandleUp(pressed, uiCamera.ScreenToWorldPoint(touch.position));
			}
		}
	}

	private delegate void TouchClickHandle(RaycastHit2D hit, Touch touch);
	private delegate void MouseClickHandle(RaycastHit2D hit, Vector3 touch);
}

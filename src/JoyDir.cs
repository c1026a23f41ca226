/*
 * Shows which of four direction arrows is held, reading the front of joystickQueues without
 * removing it, and sets all four back to up once the queue empties.
 */
using UnityEngine;

public class JoyDir : MonoBehaviour {

	public Sprite[] buttonUpSprites;
	public Sprite[] buttonDownSprites;
	public SpriteRenderer[] buttonSpriteRenderers;

	bool isPress = false;

	void Start() {
	}
	
	void Update() {
		if(GameSetting.attr.joystickQueues.Count > 0) {

			isPress = true;

			Vector3 inputVect = GameSetting.attr.joystickQueues.Peek();

			// Only the larger axis lights an arrow, e.g. (0.8, -0.3) lights Right alone; when |x|
			// equals |y| neither flag holds and no arrow lights.
			bool isX = Mathf.Abs(inputVect.x) > Mathf.Abs(inputVect.y);
			bool isY = Mathf.Abs(inputVect.x) < Mathf.Abs(inputVect.y);
			bool isStraight = Mathf.Abs(inputVect.x) < 0.5f || Mathf.Abs(inputVect.y) < 0.5f;
			bool isLeft = inputVect.x < 0;
			bool isUp = inputVect.y > 0;
			bool isDown = inputVect.y < 0;
			bool isRight = inputVect.x > 0;

			buttonSpriteRenderers[0].sprite = (isLeft && isX) ? buttonDownSprites[0] : buttonUpSprites[0];	/*Left*/
			buttonSpriteRenderers[1].sprite = (isUp && isY) ? buttonDownSprites[1] : buttonUpSprites[1];	/*Up*/
			buttonSpriteRenderers[2].sprite = (isDown && isY) ? buttonDownSprites[2] : buttonUpSprites[2];	/*Down*/
			buttonSpriteRenderers[3].sprite = (isRight && isX) ? buttonDownSprites[3] : buttonUpSprites[3];	/*Right*/

		}else if(isPress) {
			
			// isPress limits this reset to the first frame after the queue empties.
			isPress = false;
			buttonSpriteRenderers[0].sprite = buttonUpSprites[0];
			buttonSpriteRenderers[1].sprite = buttonUpSprites[1];
			buttonSpriteRenderers[2].sprite = buttonUpSprites[2];
			buttonSpriteRenderers[3].sprite = buttonUpSprites[3];

		}
	}
}

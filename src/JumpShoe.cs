using UnityEngine;

public class JumpShoe : MonoBehaviour {

	public Sprite jumpShoeSprite;
	public Sprite runShoeSprite;
	public SpriteRenderer shoeSpriteRenderer;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// True shows the jump shoe sprite, false the run shoe sprite.
	/// </summary>
	public void CanJump(bool jump)
	{
		if (jump) {
			shoeSpriteRenderer.sprite = jumpShoeSprite;
		} else {
			shoeSpriteRenderer.sprite = runShoeSprite;
		}
	}
}

/*
 * Init sets the button sprite from GameSetting.attr.armId: 2 gives userDetonatorSprite, 5 gives
 * userPutBagSprite, and other ids leave it unchanged.
 */
using UnityEngine;

public class ButtonSpecial : MonoBehaviour
{
	public Sprite userDetonatorSprite;
	public Sprite userPutBagSprite;
	public SpriteRenderer specialSpriteRenderer;
	
	void Start ()
	{
	}
	
	void Update ()
	{
	}

	public void Init()
	{
		if (GameSetting.attr.armId == 2) {
			specialSpriteRenderer.sprite = userDetonatorSprite;
		} else if (GameSetting.attr.armId == 5) {
			specialSpriteRenderer.sprite = userPutBagSprite;
		} 
	}
}

/*
 * Shows speed as a row of sprites: SetSpeed enables the first speed sprites, e.g. 3 of 5.
 */
using UnityEngine;

public class SpeedSprite : MonoBehaviour
{
	public UISprite[] m_UISprite;

	public void SetSpeed(int speed)
	{
		print("speed=" + speed);
		for (int i = 0; i < this.m_UISprite.Length; i++)
		{
			if (i < speed)
			{
				this.m_UISprite[i].enabled = true;
			}
			else
			{
				this.m_UISprite[i].enabled = false;
			}
		}
	}
}

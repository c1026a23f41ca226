/*
 * Picks the sprite, offset, rotation and tint of a home point marker from its x and z position on
 * the grid.
 */
using UnityEngine;

public class HomePoint : MonoBehaviour {

	public int homePointType = 0;

	public Sprite[] homePointSprites;
	public SpriteRenderer homePointSpriteRenderer;


	void Start() {

		// Branches are checked in this order, so a point at x 0 and z 0 takes this branch; the
		// other edges are cols - 1 and rows - 1.
		if(transform.position.x==0) {

			homePointSpriteRenderer.sprite=homePointSprites[2];
			homePointSpriteRenderer.transform.localPosition = new Vector3(-0.92f, 0,-0.15f);

		}else if(transform.position.x==GameSetting.attr.cols-1) {
			
			homePointSpriteRenderer.sprite=homePointSprites[2];
			homePointSpriteRenderer.transform.localPosition = new Vector3(0.92f, -0,-0.25f);
			// A negative x scale mirrors the side sprite used at x 0.
			homePointSpriteRenderer.transform.localScale=new Vector3(-1,1,1);
			
		}else if(transform.position.z==0) {
			
			homePointSpriteRenderer.sprite=homePointSprites[1];
			homePointSpriteRenderer.transform.localPosition = new Vector3(0, 0,-0.85f);
			
		}else if(transform.position.z==GameSetting.attr.rows-1) {
			
			homePointSpriteRenderer.sprite=homePointSprites[0];
			homePointSpriteRenderer.transform.localPosition = new Vector3(0, 0,0.85f);
			
		}else{

			homePointSpriteRenderer.sprite=homePointSprites[3];
			homePointSpriteRenderer.transform.localPosition = new Vector3(0, 0,-0.3f);
			// Interior markers are tilted 60 degrees about x and drawn behind sprites with a
			// higher sorting order.
			homePointSpriteRenderer.transform.rotation = Quaternion.Euler (60, 0, 0);
			homePointSpriteRenderer.sortingOrder = -1;

			/*路障着色效果*/
			if(homePointType == 2) {
				// homePointType 2 is tinted red and any other value blue, both at alpha 207/255.
				homePointSpriteRenderer.color = new Color(248f/255, 58f/255, 93f/255, 207f/255);
			}else {
				homePointSpriteRenderer.color = new Color(58f/255, 90f/255, 248f/255, 207f/255);
			}
			
		}
	}
	
	 
	void Update () {
	 
	}
}

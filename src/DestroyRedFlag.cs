/*
 * Destroys its GameObject on the first frame id exceeds GameSetting.attr.redFlag; for example, id
 * 3 goes at 2.
 */
using UnityEngine;

public class DestroyRedFlag : MonoBehaviour
{

	public int id;

	void Start()
	{
	
	}

	void Update()
	{
		if (id > GameSetting.attr.redFlag)
		{
			Destroy( gameObject );
		}
	}
}

/*
 * Destroys its GameObject on the first frame id exceeds GameSetting.attr.blueFlag; for example, id
 * 3 goes when the count drops to 2.
 */
using UnityEngine;

public class DestroyBlueFlag : MonoBehaviour {

    public int id;
    
    void Start()
    {
    
    }

    void Update()
    {
        if (id > GameSetting.attr.blueFlag)
        {
            Destroy( gameObject );
        }
    }
}

/*
 * Destroys its GameObject on the first frame id exceeds GameSetting.attr.redCrystal; for example,
 * id 3 goes when the count drops to 2.
 */
using UnityEngine;

public class DestroyRedCrystal : MonoBehaviour {

    public int id;

    void Start()
    {
    
    }

    void Update()
    {
        if (id > GameSetting.attr.redCrystal)
        {
            Destroy( gameObject );
        }
    }
}

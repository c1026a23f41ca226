/*
 * Destroys its GameObject on the first frame id exceeds GameSetting.attr.blueCrystal; for example,
 * id 3 goes when the count drops to 2.
 */
using UnityEngine;

public class DestroyBlueCrystal : MonoBehaviour {

    public int id;

    void Start()
    {
    
    }

    void Update()
    {
        if (id > GameSetting.attr.blueCrystal)
        {
            Destroy( gameObject );
        }
    }
}

/*
 * Destroys the parent GameObject once more than five seconds of frame time have built up since
 * this component began updating.
 */
using UnityEngine;

public class AutoDestructParticleSystem : MonoBehaviour
{
    private float destroyDeltaTime;
    
    void Start ()
    {
	}
	
	void Update ()
    {
        destroyDeltaTime += Time.deltaTime;
        if (destroyDeltaTime > 5f) {  
	        //自动销毁操作在这里  
	        Destroy(this.transform.parent.gameObject);  
	    }  
	}
	void LateUpdate ()  
	{  
	    if (!particleSystem.IsAlive ())  
	    {  
	    }  
	}
}

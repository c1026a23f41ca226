/*
 * Destroys a hub: in PvP, Start leaves isOK false, so the first Update calls HubDestroy; outside
 * PvP it runs only when called.
 */
using UnityEngine;

public class Hub : MonoBehaviour {
	public int type = 0;
	public Animator hubAnimator;
	public bool isOK=false;

	void Start() {	

		if(!GameSetting.attr.isPvP){
			isOK=true;
		}
	}
	
	void Update() {
		if(!isOK){
			isOK=true;
			HubDestroy();
		}
	}

	void OnDestroy(){
		if(GameSetting.attr.gameObjectDictionary.ContainsKey(name)){
			GameSetting.attr.gameObjectDictionary.Remove(name);
		}
	}
	
	public void HubDestroy() {

		
		// Reports DynamicObjectState only on the first call, while IsDestroy is still false.
		if (!hubAnimator.GetBool ("IsDestroy")) {
			GameSetting.func.DynamicObjectState (type,name);
		}
		hubAnimator.SetBool ("IsDestroy", true);

		if(GameSetting.attr.gameObjectDictionary.ContainsKey(name)){
			GameSetting.attr.gameObjectDictionary.Remove(name);
		}
		Destroy (gameObject, 5f);
		// Outside PvP in battle 2, each call for a hub whose type differs from attr.team adds one
		// to complete.
		if (type != GameSetting.attr.team && !GameSetting.attr.isPvP && GameSetting.attr.battle == 2) {
			GameSetting.attr.complete++;
		}

		
	}
	
	

	
}

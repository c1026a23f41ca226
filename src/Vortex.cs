/*
 * Links vortices of one type into a loop ordered by vortexId. findNextPos scans every Vortex under
 * the "Vortexs" object and takes the position of the one with the same type and the next id.
 */
using UnityEngine;
public class Vortex : MonoBehaviour {
    //漩涡类型
    public int vortexType;
    //漩涡类型id
    public int vortexId;
    //当前漩涡在场景中的位置
    public int myPos;
    //下一个漩涡的位置
    public int nextPos;
    public Vector3 nextVect;
    private int fristPos;
	void Start () {
	
	}
	void Update () {
	
	}
    public void findNextPos() {
        GameObject vortexs = GameObject.Find("Vortexs");
        Vortex[] vortexList = vortexs.GetComponentsInChildren<Vortex>();
        foreach (Vortex tmpVortex in vortexList) {
            if (tmpVortex.vortexId == 1 && tmpVortex.vortexType == vortexType) {
                fristPos = tmpVortex.myPos;
            }
            if (tmpVortex.vortexType == vortexType && tmpVortex.vortexId == (vortexId + 1)) {
                nextPos = tmpVortex.myPos;
                nextVect = GameSetting.func.PosToVector3(nextPos);
            }
        }
        // A nextPos of 0 counts as not found: with ids 1, 2 and 3, vortex 3 finds no id 4 and
        // links back to id 1.
        if (nextPos == 0) {
            nextPos = fristPos;
            nextVect = GameSetting.func.PosToVector3(nextPos);
        }
    }
}

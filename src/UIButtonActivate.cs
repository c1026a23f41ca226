using UnityEngine;

/// <summary>
/// 设置物体是否激活的脚本
/// </summary>

[AddComponentMenu("NGUI/Interaction/Button Activate")]
public class UIButtonActivate : MonoBehaviour
{
    /// <summary>
    /// 目标物体
    /// </summary>
	public GameObject target;

    /// <summary>
    /// UIButtonActivate是否激活状态
    /// </summary>
	public bool state = true;

	/// <summary>
	/// Each click sets target to state and does not toggle it, so repeated clicks give the same
	/// result.
	/// </summary>
	void OnClick ()
	{
        //点下后如果目标物体有效，则目标物体隐藏和激活
		if (target != null) 
            NGUITools.SetActive(target, state);
	}
}

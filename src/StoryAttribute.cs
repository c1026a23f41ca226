/*
 * Field-only story record grouping condition fields, action fields and state flags, with no
 * behaviour of its own.
 */
using UnityEngine;

/// <summary>
/// 故事:基本属性
/// 
/// 
/// </summary>

public class StoryAttribute 
{
	public int storyId;
	public string[] marks;
	public int[] ids;
	public string conditionName;
	public int conditionVal;
	public float conditionDeltaTime;
	public string actionName;
	public int actionTipsId;
	public int actionSkip;
	public bool isHang;
	public bool isForce;
	public bool isAutomatic;
	public bool isFinish;

}

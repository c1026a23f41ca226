/*
 * Field-only record of a dynamic prop; it has no behaviour, so callers set and read every field
 * directly.
 */
using UnityEngine;

/// <summary>
/// 动态道具:基本属性
/// 
/// 
/// </summary>
public class DynamicObject
{
	public int[] randomVal;
	public int[] pos;
	public string randomType;
	public int id;
	public string mark;
	public int type;
	public float interval;
	public float exposure;
	public Vector3[] randomlocations;
}

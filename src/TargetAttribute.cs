using UnityEngine;

/// <summary>
/// 目标:基本属性
/// 
/// 
/// </summary>
public class TargetAttribute
{
	public string mark;
	public int id;
	//目标模式
	public int targetMode;
	//目标数量
	public int targetNum;
	//目标总数
	public int targetTotal;
}

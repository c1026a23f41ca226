/*
 * Field-only roadblock record pairing an id, mark and position list with its scene GameObject.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 路障:道具的基本属性
/// 
/// 
/// </summary>

public class GameObjectAttribute
{
	public List<int> pos;
	public int id;
	public string mark;
	public GameObject go;
	
}

/*
 * Field-only terrain record of ids, type codes, an int pos, mark, key and two Vector3 positions.
 */
using UnityEngine;

/// <summary>
/// 地形:基本属性
/// 
/// 
/// </summary>

public class Tile
{
	public int id;
	public int pos;
	public string mark;
	public string key;
	public int tileType;
	public int tileId;
	public int type;
	public Vector3 position;
	public Vector3 location;
  
	
}

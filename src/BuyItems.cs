/*
 * Holds four pairs of item ID and purchase quantity, one pair per slot.
 */
using UnityEngine;

public class BuyItems{
	
	public int daoju1;
	public int num1;

	public int daoju2;
	public int num2;

	public int daoju3;
	public int num3;

	public int daoju4;
	public int num4;
}

/*
 * Plain container of public fields, with no behaviour of its own.
 */
using UnityEngine;

public class ComAnimVect
{
    public string stateInfoName;
    public string stateInfoTag;
    public Vector3 toVect;
    public int toPos;
    public int toDir;
    public int actId;
    public long moveId;
}

/*
 * Plain pair of a level and its state, with no behavior.
 */
using UnityEngine;

public class AdventureData
{
    public AdventureMng.Level Level;
    public AdventureMng.State State;
}

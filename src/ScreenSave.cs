/*
 * Holds a battle-type tag, starting as None. The BattleType overload maps only Attack, AttackHard
 * and GetFlag. Any other battle type leaves the previous value unchanged, so PVE can only be set
 * through Set(Type).
 */
using UnityEngine;

public class ScreenSave
{
    private const bool m_IsSave = true;//是否开启本功能
    public enum Type
    {
        PVE,
        PVP_Attack,
        PVP_GetFlag,
        PVP_AttackHard,
        None
    }
    private Type m_Type = Type.None;
    public void Set(Global.BattleType battleType)
    {
        switch (battleType)
        {
            case Global.BattleType.Attack:
                m_Type = Type.PVP_Attack;
                break;
            case Global.BattleType.AttackHard:
                m_Type = Type.PVP_AttackHard;
                break;
            case Global.BattleType.GetFlag:
                m_Type = Type.PVP_GetFlag;
                break;
            default:
                break;
        }
    }

    public void Set(Type type)
    {
        m_Type = type;
    }
    public Type Get()
    {
        return m_Type;
    }
}

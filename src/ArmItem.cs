/*
 * Draws one arm slot: its picture and name, a lock icon with a grey tint when locked, and the
 * remaining unlock time when unlocked. The public Refresh reads the arm from a RoleData, picks its
 * lock flag and unlock time by arm ID 1 to 5, and passes them to the private Refresh. That method
 * starts from Reset, so a null arm leaves an empty, locked-looking slot. A click forwards the
 * current arm and lock flag to the delegate the owner assigned.
 */
using UnityEngine;
using System;
public class ArmItem : MonoBehaviour
{
	public UISprite m_usPic;
	public UILabel m_ulName;
	public UISprite m_usLock;
	public UISprite m_usBg;
    public UILabel m_ulTime;
	public delegate void OnArmlInfoClickDelegate(ArmConfData data, bool bLock);
	public OnArmlInfoClickDelegate OnArmlInfoClickDelegateFunc;

	public int ItemId = -1;
	ArmConfData m_arm = null;
	public ArmConfData Arm { get { return m_arm; } }
	public bool Lock = true;

	void Awake()
	{
		Reset();
	}

	public void Refresh(RoleData roleData)
	{
        // An Unlock field of 0 means locked; any other value, or an arm ID outside 1 to 5, counts
        // as unlocked.
        bool isLock = false;
        switch (roleData.ArmData.ID)
        {
            case 1:isLock = (roleData.Unlock1 == 0);break;
            case 2:isLock = (roleData.Unlock2 == 0);break;
            case 3:isLock = (roleData.Unlock3 == 0);break;
            case 4:isLock = (roleData.Unlock4 == 0);break;
            case 5:isLock = (roleData.Unlock5 == 0);break;
        }

		Refresh(roleData.ArmData,isLock);
        if (isLock)
        {
            m_ulTime.text = string.Empty;
        }
        else
        {
            // For an ID outside 1 to 5 the time stays 0, and GetTimeSpan then returns an empty
            // string.
            long unlockTime = 0;
            switch (roleData.ArmData.ID)
            {
                case 1:unlockTime = roleData.UnlockTime1; break;
                case 2:unlockTime = roleData.UnlockTime2; break;
                case 3:unlockTime = roleData.UnlockTime3; break;
                case 4:unlockTime = roleData.UnlockTime4; break;
                case 5:unlockTime = roleData.UnlockTime5; break;
            }
            m_ulTime.text = GetTimeSpan(unlockTime);
        }
	}
	private void Refresh(ArmConfData armData, bool isLock)
	{
		Reset();
		if (armData != null)
		{
			m_arm = armData;
			m_usPic.gameObject.SetActive(true);
			m_ulName.gameObject.SetActive(true);
			m_usPic.spriteName = RoleData.GetPicName(m_arm.Pic, RoleData.PicType.Small);
			m_ulName.text = m_arm.ArmName;
			Lock = isLock;
			SetLock(isLock);
		}
	}

	private void SetLock(bool isLock)
	{
		if (isLock)
		{
			m_usLock.enabled = true;
			m_usPic.color = Color.gray;
			m_usBg.color = Color.gray;
		}
		else
		{
			m_usLock.enabled = false;
			m_usPic.color = Color.white;
			m_usBg.color = Color.white;
		}
	}

	public void Reset()
	{
		// Reset shows the locked look and hides the picture and name, but does not change the Lock
		// field.
		SetLock(true);
		m_arm = null;
		m_usPic.gameObject.SetActive(false);
		m_ulName.gameObject.SetActive(false);
	}

	public void OnArmlInfoClick()
	{
		// The arm passed on is null when the slot was never filled.
		if (OnArmlInfoClickDelegateFunc != null)
			OnArmlInfoClickDelegateFunc(m_arm, Lock);
	}
       
    /// <summary>
    /// Formats a remaining time in milliseconds with only its largest non-zero unit, or with the
    /// smaller units too when isFullInfo is set; zero, negative or under-a-minute values give an
    /// empty string. Example: 90,000,000 ms is 25 hours, so Days is 1 and the short form shows 1
    /// day, while the full form shows 1 day 1 hour 0 minutes.
    /// </summary>
    public static string GetTimeSpan(long time,bool isFullInfo = false)
    {
        if (time > 0)
        {
            // TimeSpan counts 100-nanosecond ticks, 10,000 per millisecond.
            TimeSpan span = new TimeSpan(time * 10000);
            if (span.Days > 0)
            {
                if (isFullInfo)
                    return "剩" + Global.SetStrColor(Global.UlColor.Green,((int)span.TotalDays).ToString() + "天" + span.Hours.ToString() + "小时" + span.Minutes.ToString() + "分");
                // TotalDays is cast down to whole days.
                return "剩" + Global.SetStrColor(Global.UlColor.Green, ((int)span.TotalDays).ToString() + "天");
            }

            if (span.Hours > 0)
            {
                if (isFullInfo)
                    return "剩" + Global.SetStrColor(Global.UlColor.Green, span.Hours.ToString() + "小时" + span.Minutes.ToString() + "分");
                return "剩" + Global.SetStrColor(Global.UlColor.Green, span.Hours.ToString() + "小时");
            }

            if (span.Minutes > 0)
                    return "剩" + Global.SetStrColor(Global.UlColor.Green, span.Minutes.ToString() + "分");
        }

        return string.Empty ;
    }
}

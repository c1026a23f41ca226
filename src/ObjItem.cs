/*
 * Base view for an item slot that shows an icon, a name, an optional count or time label and a
 * background that marks the slot as filled or empty. Refresh always clears the slot first and then
 * fills it only when the data's ID is not -1. An ID of -1 therefore acts as the empty-slot marker
 * throughout. GetTimeSpan builds the coloured status text both for timed items and for counted
 * items.
 */
using UnityEngine;
using System;

public class ObjItem : MonoBehaviour {
    public UISprite m_usPic;
    public UILabel m_ulName;
    public UILabel m_ulNum;
    public UISprite m_usBg;
    TweenScale m_TweenScale;

    ObjData m_Obj;
    /// <summary>
    /// This returns null after Reset and until Refresh is given data whose ID is not -1.
    /// </summary>
    public ObjData objItem
    {
        get
        {
            return m_Obj;
        }
    }

    //道具袋index
    public int ItemId = -1; 
    void Awake()
    {
        // Every slot starts in the empty state before any data arrives.
        Reset();
    }

    /// <summary>
    /// isFullInfo控制显示的样式
    /// </summary>
    /// <param name="objData"></param>
    /// <returns></returns>
    public static string GetTimeSpan(ObjData objData, bool isFullInfo = false)
    {
        if (objData.ID != -1)
        {
            //计时类
            if (objData.IsTime)
            {                
                // ETime is treated as a remaining time in milliseconds. A value of zero or below
                // is shown as not yet bought.
                if (objData.ETime > 0)
                {
                    // Both operands are long, so the multiplication does not overflow int for long
                    // durations.
                    TimeSpan ts = new TimeSpan( objData.ETime * TimeSpan.TicksPerMillisecond);
                    // Take 90,000,000 ms, which is 25 hours, so TotalDays is about 1.04. The full
                    // form gives 1 day, 1 hour and 0 minutes, and the short form gives 1 day.
                    if ((int)ts.TotalDays > 0)
                    {
                        if (isFullInfo)//任务 道具袋： 显示详细的天时间
                            return "剩" +  Global.SetStrColor(Global.UlColor.Green, ((int)ts.TotalDays).ToString() + "天" + ts.Hours.ToString() + "小时" + ts.Minutes.ToString() + "分");
                        else//商场显示粗糙的天数
                            return "剩" + Global.SetStrColor(Global.UlColor.Green, ((int)ts.TotalDays).ToString() + "天");
                    }
                    else 
                    {
                        if (ts.Hours > 0)
                        {
                            if (isFullInfo)//只能是道具袋显示详细的小时
                                return "剩" + Global.SetStrColor(Global.UlColor.Green, ts.Hours.ToString() + "小时" + ts.Minutes.ToString() + "分");
                            else
                                return "剩" + Global.SetStrColor(Global.UlColor.Green,ts.Hours.ToString() + "小时");
                        }
                        else if (ts.Minutes > 0)
                        {
                            return "剩" + Global.SetStrColor(Global.UlColor.Green, ts.Minutes.ToString() + "分");
                        }
                    }
                }                    
                else
                {
                    return Global.SetStrColor(Global.UlColor.Yellow, "未购买");
                }                
            }
            //数量类
            else
            {
                // For counted items, a count of zero shows the same not-bought text as a timed
                // item with no time left.
                if (objData.Num == 0)
                {
                    return Global.SetStrColor(Global.UlColor.Yellow, "未购买");
                }
                else
                {
                    string showstr=string.Empty;
                    if(isFullInfo)//任务需求里面显示详细的数量
                    {
                        showstr="您已经购买了"+  Global.SetStrColor(Global.UlColor.Green, objData.Num.ToString()+"个");
                    }
                    else
                    {
                    showstr=Global.SetStrColor(Global.UlColor.Green, objData.Num.ToString()+"个");
                    }
                    return showstr;
                }
            }
        }      

        // This is reached for an empty slot (ID -1) and for a timed item with under a minute left.
        return string.Empty;
    }

    public void Refresh(ObjData objData)
    {
        Reset();
        if (objData.ID != -1)
        {
            m_Obj = objData;
            m_usPic.gameObject.SetActive(true);
            m_ulName.gameObject.SetActive(true);

            // The sprite name comes from the item's Pic value with a fixed prefix, and
            // MakePixelPerfect then sizes the sprite to that image.
            m_usPic.spriteName = "prop_icon_" + m_Obj.Pic;
            m_ulName.text = m_Obj.Name;
            m_usPic.MakePixelPerfect();

            // The count label is optional on prefabs, so every use of it is guarded.
            if (m_ulNum != null)
            {
                m_ulNum.gameObject.SetActive(true);
                m_ulNum.text = GetTimeSpan(objData);
            }


            SetBg(true);
        }
    }

    void SetBg(bool isValid)
    {
        m_usBg.spriteName = isValid ? "ComItemChose_Bg" : "ComItemEmpty_Bg";
    }

    void SetPicColor(bool isDark)
    {
        m_usPic.color = isDark ? Color.gray : Color.white;
    }

    public void SetValid(bool isValid)
    {
        SetBg(isValid);
        // An invalid item dims both the icon and the name to gray and shows the empty background.
        m_usPic.color = isValid ? Color.white : Color.gray;
        m_ulName.color = isValid ? Color.white : Color.gray;

    }

    public void SetScale()
    {
        // The tween component is looked up on every call. When it is absent the call does nothing.
        m_TweenScale = this.gameObject.GetComponent<TweenScale>();
        if (m_TweenScale != null)
        {
            m_TweenScale.Reset();
            m_TweenScale.Play();
        }
    }


	public void Reset () 
    {
        m_Obj = null;
        m_usPic.gameObject.SetActive(false);
        m_ulName.gameObject.SetActive(false);

        if (m_ulNum != null)
        {
            m_ulNum.gameObject.SetActive(false);
        }

        SetBg(false);
	}
}

/*
 * Shows a string on the attached UILabel, and scrolls it as a looping ticker when it is longer
 * than len. Init builds m_sStrTemp as the text, a run of blanks, then the text again. It then
 * either sets the label once or starts ShowByRun, which shows len-character windows of that buffer
 * followed by a light-blue star. The label turns green when the text equals the player's nickname.
 */
using UnityEngine;
using System.Collections;
using System.Text;

[RequireComponent(typeof(UILabel))]
public class StrShowCus : MonoBehaviour
{
    UILabel m_ulShow;

    bool m_bNeedShowByRun = false;
    int m_iLen = 0;
    float m_fDelay = 0;
    float m_fSpeed = 0;
    float m_fSpeedPerWord = 0f;
    int m_iStartPos = 0;
    int m_iblackLen;

    string m_sStr = string.Empty;
    string m_sStrTemp = string.Empty;

    Color m_color = new Color();

    void Awake()
    {
        m_ulShow = GetComponent<UILabel>();

        m_color = m_ulShow.color;        
    }

    /// <summary>
    /// Does nothing when the object has no StrShowCus.
    /// </summary>
    public static void Init(GameObject go,string str, int len, float delay = 3f, float speedPerWord = 0.1f,int blackLen =3)
    {
        StrShowCus sft = go.GetComponent<StrShowCus>();

        if (sft != null)
        {
            sft.Init(str, len, delay, speedPerWord, blackLen);
        }
    }
    void Init(string str, int len, float delay = 3f, float speedPerWord = 0.1f,int blackLen = 3)
    {
        m_sStr = str;
        m_iblackLen = blackLen;

       
        string blank = string.Empty;
        for (int i = 0; i < blackLen; i++)
        {
            blank += " ";
        }

        // Doubling the text makes every window a plain substring: for "ABCDEFGH" with len 5 and
        // blackLen 3, the buffer is 19 characters, and the last start position, 11, still fits
        // because 11+5=16.
        m_sStrTemp = m_sStr + blank + m_sStr;

        m_iLen = len;
        m_fDelay = delay;
        m_fSpeedPerWord = speedPerWord;
        
        // Each call stops any earlier scrolling coroutine, so only one ticker runs at a time.
        StopAllCoroutines();
        m_bNeedShowByRun = false;
        if (str.Length > m_iLen)
        {
            m_bNeedShowByRun = true;
        }

        if (m_bNeedShowByRun)
        {
            StartCoroutine(ShowByRun());
        }
        else
        {
            SetColor(Global.getInstance().RoleData.NickName);
            m_ulShow.text = m_sStr;
        }
    }

    string GetInitStr()
    {
        // Reset both before and after taking the window, so the loop's first pass sees position 0,
        // waits the delay, and then shows the opening window again.
        m_iStartPos = 0;

        string s = GetStrByLen() + Global.SetStrColor(Global.UlColor.LightBlue, "*");

        m_iStartPos = 0;

        return s;
    }

    string GetStrByLen()
    {
       

        StringBuilder sb = new StringBuilder();
        sb.Append(m_sStrTemp, m_iStartPos, m_iLen);
        m_iStartPos++;

        // In the example, positions 0 to 11 are used: the window at 11 reads "ABCDE" like position
        // 0, so the wrap to 0 at 12 is seamless.
        if (m_iStartPos > m_sStr.Length + m_iblackLen)//+字符串末尾的空格
        {
            m_iStartPos = 0;
        }
        
        return sb.ToString();
    }

    IEnumerator ShowByRun()
    {
        if (m_bNeedShowByRun)
        {
            SetColor(Global.getInstance().RoleData.NickName);
            m_ulShow.text = GetInitStr();

            while (true)
            {
                // Pauses for m_fDelay each time the position is 0; every other step waits
                // m_fSpeedPerWord.
                if (m_iStartPos == 0)
                    yield return new WaitForSeconds(m_fDelay);

                m_ulShow.text = GetStrByLen() + Global.SetStrColor(Global.UlColor.LightBlue, "*");
                
                yield return new WaitForSeconds(m_fSpeedPerWord);
            }
        }
    }
    void SetColor(string sName)
    {         
        if (m_sStr == sName)
        {            
            m_ulShow.color = Color.green;  
        }
        else
        {            
            m_ulShow.color = m_color;  
        }
    }
}

/*
 * On click, creates a ShareDlg through Global.AddChild with m_goShareDlg, shows it and passes it
 * m_Type.
 */
using UnityEngine;

public class Share : MonoBehaviour
{
    public GameObject m_goShareDlg;  
    ShareDlg m_ShareDlg;    
    public ShareDlg.SareType m_Type;
 
    void OnClick()
    {
        m_ShareDlg = Global.AddChild<ShareDlg>(m_goShareDlg);
        m_ShareDlg.Show();
        m_ShareDlg.SetShareType(m_Type);
    }
}

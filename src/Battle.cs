/*
 * Receives a share-response code as an int, passes it to any open share dialog, and loads the main
 * game scene when the code is WX_Success.
 */
using UnityEngine;

public class Battle : MonoBehaviour 
{
    public ComNote m_ComNote;

    private ShareDlg m_ShareDlg;
    public void OnWxShareResp(int iShareRespType)
    {
            Global.ShareRespType type = (Global.ShareRespType)iShareRespType;
            if (m_ShareDlg != null)
            {
                m_ShareDlg.OnWxShareResp(type);
            }
        if(type == Global.ShareRespType.WX_Success)
        {
            Debug.Log("m_IsShareDone");
            Loading.LoadScence(Loading.Scences.SceneMain, false);
        }
    }

}

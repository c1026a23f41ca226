/*
 * Pre-stage dialog for adventure mode, built on RoleSettingDlg, that deactivates itself one frame
 * after Awake. ShowDlg reactivates it at depth 90 over a freshly made black background at depth
 * 80, which HideDone destroys. Confirming logs the step and, while the guide is still running,
 * calls SetEquitDone before OnConfirm.
 */
using UnityEngine;
using System.Collections.Generic;
using com.nz;
using System.Collections;


public class AdventureRoleSettingDlg : RoleSettingDlg
{
    public GameObject m_prefabBlackBG;
    private GameObject m_goBlackBG;

    public UILabel m_ulLevelNumWord;

    public ComNote m_ComNote_LevelNote;

    void Awake()
    {
        StartCoroutine(DelayHide());
        m_ulLevelNumWord.text = string.Empty;

        // The repeat-clear reward note appears only once the guide has ended.
        if (GuideManager.CurStep == GuideManager.Step.End)
            m_ComNote_LevelNote.ShowNote("10关之后重复过关，可获得神秘大奖喔", Global.UlColor.Yellow, 3f);
    }

    IEnumerator DelayHide()
    {
        yield return null;
        gameObject.SetActive(false);
    }

    public void ShowLevelNum(string sLevelNote)
    {
        m_ulLevelNumWord.text = sLevelNote;
    }

    public void ShowDlg()
    {
        gameObject.SetActive(true);

        if (Global.CheckDepth(gameObject, 90) == false)
            Global.ChangeDepth(gameObject, 90);

        Show();
        m_goBlackBG = Instantiate(m_prefabBlackBG) as GameObject;
        // Parented beside the dialog, so depth 80 places it behind the dialog's 90.
        m_goBlackBG.transform.parent = transform.parent;

        if (Global.CheckDepth(m_goBlackBG, 80) == false)
            Global.ChangeDepth(m_goBlackBG, 80);
    }

    public override void OnConfirmClick()
    {
        StepSaveLog.RecordState(Global.SaveStep.AdventureRoleSetting_Dlg, 1);
        StepSaveLog.RecordEndTime(Global.SaveStep.AdventureRoleSetting_Dlg);
        StepSaveLog.Record(Global.SaveStep.AdventureRoleSetting_Dlg);
        if (GuideManager.CurStep != GuideManager.Step.End)
            SetEquitDone();
        OnConfirm();
    }

    public override void HideDone()
    {
        Destroy(m_goBlackBG);
        StepSaveLog.RecordEndTime(Global.SaveStep.AdventureRoleSetting_Dlg);
        StepSaveLog.Record(Global.SaveStep.AdventureRoleSetting_Dlg);
    }
}

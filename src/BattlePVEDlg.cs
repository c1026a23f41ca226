/*
 * PVE prop-selection dialog, hidden in Awake and shown through ShowDlg at depth 100 over a black
 * background at depth 80 that HideDone destroys. When showing completes, it initialises the prop
 * containers, routes drops on the three chosen-prop slots to EqmSet and requests the item list
 * from the server. Confirming invokes OnComfirmClickDone if a caller has set it.
 */
using UnityEngine;

public class BattlePVEDlg : BattleDlg
{
    public delegate void OnComfirmClickDelete();
    public OnComfirmClickDelete OnComfirmClickDone;

    public UIButton m_ubComfirm;
    public GameObject m_prefabBlackBG;
    private GameObject m_goBlackBG;

    void Awake()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Because Awake deactivates the object, Start runs only on its first activation.
    /// </summary>
    protected override void Start()
    {        
        Show();
    }

    public void ShowDlg()
    {
        gameObject.SetActive(true);

        Global.ChangeDepth(gameObject, 100);

        Show();
        m_goBlackBG = Instantiate(m_prefabBlackBG) as GameObject;
        m_goBlackBG.transform.parent = transform.parent;

        Global.ChangeDepth(m_goBlackBG, 80);
    }

    public override void ShowDone()
    {
        Init();
        m_BattlePropBeChoseContainer.Init();
        // Expects ObjItemArr to hold at least three slots, each with a DragDropSurface.
        for (int i = 0; i < 3; i++)
            m_BattlePropBeChoseContainer.ObjItemArr[i].gameObject.GetComponent<DragDropSurface>().OnDragDropSurface = EqmSet;

        ServerMng.Send.getDaoju();
    }

    public override void HideDone()
    {
        Destroy(m_goBlackBG);
    }

    public void OnComfirmClick()
    {        
        if (OnComfirmClickDone != null)
            OnComfirmClickDone();
    }
}

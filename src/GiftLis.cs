using UnityEngine;
using com.nz;
using com.obsarix.proto;

/// <summary>
/// Asks the server for a PVP luck draw on start and shows what it gives.
/// </summary>
public class GiftLis : MonoBehaviour {
    public GameObject m_profabAdventureMistGift;
    private AdventureMistGiftContainer m_AdventureMistGiftContainer;
	// Use this for initialization
	void Start () {
        ServerMng.instance.Add(gameObject, new ServerMng.ServerMngData.delegateFunc(onCallBack_Main));
        ServerMng.Send.userLuckDrawPVP();
	}
    /// <summary>
    /// A LuckGiftDataList match shows a coin gift, and a separate item gift is shown when id is
    /// also an ObjConf entry, so one id can open two popups.
    /// </summary>
    private void ShowGift(int id)
    {
        foreach(LuckGiftItemData a in Global.getInstance().LuckGiftDataList)
        {
            if(a.ID == id)
            {
                AdventureMng.GiftData m_GiftData = new AdventureMng.GiftData();
                m_GiftData.Coin = a.Num;


                m_AdventureMistGiftContainer = Global.AddChild<AdventureMistGiftContainer>(m_profabAdventureMistGift);
                m_AdventureMistGiftContainer.Set(m_GiftData);
                m_AdventureMistGiftContainer.Show();
               
                break;
            }
        }

        AdventureMng.GiftData m_GiftData1 = new AdventureMng.GiftData();
        ObjData objData = ObjConf.Instant.Get(id);
        if (objData != null)
        {
            m_GiftData1.ObjID = objData.ID;
            m_GiftData1.ObjNum = 1;
            // Count plus unit: "周" when the item is timed, else "个", for example "1个".
            m_GiftData1.ObjDesc = string.Empty + m_GiftData1.ObjNum + (objData.IsTime ? "周" : "个");


            m_AdventureMistGiftContainer = Global.AddChild<AdventureMistGiftContainer>(m_profabAdventureMistGift);
            m_AdventureMistGiftContainer.Set(m_GiftData1);
            m_AdventureMistGiftContainer.Show();
        }
        

    }
    private void onCallBack_Main(MServerEventArgs args)
    {
        byte errno = args.cmd;
        System.Object obj = args.data;
        string erro = args.msg;

        print(erro);

        switch (errno)
        {
            case MsgType.GETUSERLUCKYDRAW_PVP:
                UserLuckDrawPVPResp req = obj as UserLuckDrawPVPResp;
                // An iid of -1 means no prize and nothing is shown.
                if (req.iid != -1)
                {
                    ShowGift(req.iid);
                }

                break;
        }




    }
}

/*
 * On start, registers for server replies and requests the PVP lucky draw. When the reply carries
 * an item id other than -1, ShowGift opens a gift popup for each match. It shows a coin popup if
 * the id is in Global's lucky gift list, and a single-object popup if the object config knows the
 * id. An id found in both places shows both popups.
 */
using UnityEngine;
using com.nz;
using com.obsarix.proto;

public class GiftLis : MonoBehaviour {
    public GameObject m_profabAdventureMistGift;
    private AdventureMistGiftContainer m_AdventureMistGiftContainer;
	// Use this for initialization
	void Start () {
        ServerMng.instance.Add(gameObject, new ServerMng.ServerMngData.delegateFunc(onCallBack_Main));
        ServerMng.Send.userLuckDrawPVP();
	}
    private void ShowGift(int id)
    {
        foreach(LuckGiftItemData a in Global.getInstance().LuckGiftDataList)
        {
            if(a.ID == id)
            {
                // The coin amount comes from the list entry's Num.
                AdventureMng.GiftData coinGift = new AdventureMng.GiftData();
                coinGift.Coin = a.Num;


                m_AdventureMistGiftContainer = Global.AddChild<AdventureMistGiftContainer>(m_profabAdventureMistGift);
                m_AdventureMistGiftContainer.Set(coinGift);
                m_AdventureMistGiftContainer.Show();
               
                // Only the first matching list entry is shown.
                break;
            }
        }

        AdventureMng.GiftData objGift = new AdventureMng.GiftData();
        ObjData objData = ObjConf.Instant.Get(id);
        if (objData != null)
        {
            objGift.ObjID = objData.ID;
            objGift.ObjNum = 1;
            // The description is the count followed by one of two unit suffixes, chosen by IsTime.
            objGift.ObjDesc = string.Empty + objGift.ObjNum + (objData.IsTime ? "周" : "个");


            m_AdventureMistGiftContainer = Global.AddChild<AdventureMistGiftContainer>(m_profabAdventureMistGift);
            m_AdventureMistGiftContainer.Set(objGift);
            m_AdventureMistGiftContainer.Show();
        }
        

    }
    private void onCallBack_Main(MServerEventArgs args)
    {
        byte cmd = args.cmd;
        System.Object obj = args.data;
        string sMsg = args.msg;

        print(sMsg);

        switch (cmd)
        {
            case MsgType.GETUSERLUCKYDRAW_PVP:
                UserLuckDrawPVPResp resp = obj as UserLuckDrawPVPResp;
                // -1 means no gift, and nothing is shown.
                if (resp.iid != -1)
                {
                    ShowGift(resp.iid);
                }

                break;
        }




    }
}

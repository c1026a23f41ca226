/*
 * Picture popup for item descriptions. GetPic(int) searches the bundled textures whose names hold
 * an id after a PropID_ prefix and remembers the match. ShowNotePic fills the labels and shows
 * that texture, then loads a cached local file or downloads the image in a coroutine that updates
 * a status label. Downloaded bytes are saved locally, and a texture loaded from a local file is
 * destroyed along with the dialog.
 */
using UnityEngine;
using System.Collections;
using System.IO;


public class StorePicNoteDlg : DlgBase
{
    public UITexture m_utPic;
    public Texture[] m_ttPics; 
    private Texture m_ttPic;
    private Texture2D m_DLTexture2D;
    UITweener m_uwtPic;
    public UILabel m_ulNoteTitle;
    public UILabel m_ulNoteContent;
    public UILabel m_ulTimeSpan;
    public UILabel m_ulNote;
    public StoreNoteContainer m_StoreNoteContainer;

    void Awake()
    {
        m_uwtPic = m_utPic.GetComponent<UITweener>();
    }

    public void OnCloseClick()
    {
        Hide();
        m_StoreNoteContainer.OnCloseClick();
    }

    override public void HideDone()
    {
        base.HideDone();
        m_StoreNoteContainer.HideDone();

        m_uwtPic.Reset();
    }

    /// <summary>
    /// Removes PropID_ from each texture name and parses what remains, so PropID_07 gives 7. A name
    /// that does not parse gives 0. The first match is stored in m_ttPic for ShowNotePic.
    /// </summary>
    public bool GetPic(int id)
    {
        foreach (Texture ttPic in m_ttPics)
        {
            string sName = ttPic.name;
            sName = sName.Replace("PropID_",string.Empty);
            int iID = 0;
            int.TryParse(sName,out iID);//TryParse无异常

            if (iID == id)
            {
                m_ttPic = ttPic;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Uses the local file when it exists under ConfAndroid.Path; otherwise it downloads the file
    /// from the given base address.
    /// </summary>
    void GetPic(string sName, string sUrl, UITexture ut)
    {
        if (CheckLocalFile(sName))
        {
            StartCoroutine(GetLocalPic(sName, ut));
        }
        else
        {
            StartCoroutine(DownPic(sName, sUrl, ut));
        }
    }

    /// <summary>
    /// Waits half a second, then checks the request every frame until it finishes. On success it
    /// shows the texture and writes the raw bytes to ConfAndroid.Path plus a slash and the name,
    /// overwriting any existing file; on error it only updates the status label.
    /// </summary>
    IEnumerator DownPic(string sName, string sUrl, UITexture ut)
    {
        yield return new WaitForSeconds(0.5f);

        string sPath = sUrl + sName;
        WWW www = NGUITools.OpenURL(sPath);//动作图片下载
        m_ulNote.text = Global.SetStrColor(Global.UlColor.Green, "下载中...");
        while (!www.isDone)
        {
            yield return 0;
        }
        if (!string.IsNullOrEmpty(www.error))
        {
            m_ulNote.text = Global.SetStrColor(Global.UlColor.Red, "下载出错");
        }
        else
        {
            ut.mainTexture = www.texture;
            m_ulNote.text = string.Empty;
            string sLoacalFile = ConfAndroid.Path + "/" + sName;
            FileStream file = new FileStream(sLoacalFile, FileMode.Create);
            file.Write(www.bytes, 0, www.bytes.Length);
            file.Close();
        }
        www.Dispose();

    }

    IEnumerator GetLocalPic(string sName, UITexture ut)
    {
        yield return new WaitForSeconds(0.5f);

        string sLoacalFile = "file://" + ConfAndroid.Path + sName;
        WWW www = NGUITools.OpenURL(sLoacalFile);//动作图片下载
        m_ulNote.text = Global.SetStrColor(Global.UlColor.Green, "加载中...");
        while (!www.isDone)
        {
            yield return 0;
        }
        if (!string.IsNullOrEmpty(www.error))
        {
            m_ulNote.text = Global.SetStrColor(Global.UlColor.Red, "加载出错");
        }
        else
        {
            m_DLTexture2D = www.texture;
            ut.mainTexture = m_DLTexture2D;//BUG 会卡住 使用销毁
            m_ulNote.text = string.Empty;
        }
        www.Dispose();

    }

    bool CheckLocalFile(string sName)
    {
        string sLoacalFile = ConfAndroid.Path + sName;

        if (File.Exists(sLoacalFile))
        {
            return true;
        }

        return false;
    }

    public void ShowNotePic(string sNoteTitle, string sNoteContent, string sTimeSpan, int id)
    {
        Show();
        m_ulNoteTitle.text = sNoteTitle;
        m_ulNoteContent.text ="说明: "+ sNoteContent;
        m_ulTimeSpan.text ="("+sTimeSpan+")";
        m_ulNote.text = string.Empty;

        // The image request runs only when a bundled texture matched the id. The file name pads
        // the id to two digits, so 5 becomes PropID_05.jpg.
        if (GetPic(id))
        {
            m_utPic.mainTexture = m_ttPic;
            GetPic("PropID_" + id.ToString("D2") + ".jpg", "http://downloads.example/download/apk/Bomb/BombCartoon/", m_utPic);
        }

       // The picture tween plays every time the popup opens, and HideDone resets it.
       m_uwtPic.Play();
    }

    void OnDestroy()
    {
        if (m_DLTexture2D != null)
            Destroy(m_DLTexture2D);
    }
}

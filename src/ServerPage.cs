/*
 * Pages through server-side records by index range. Each Get method computes a tentative page from
 * the committed page and passes an inclusive range to GetPos. Page n covers (n-1)*PageLen to that
 * value plus PageLen-1, so page 3 with PageLen 10 asks for 20..29. After rows arrive,
 * SetCurPageState classifies the page from the row count, and SetCurPage makes the tentative page
 * the current one. Until SetCurPage is called, repeated next or previous requests are computed
 * from the same committed page.
 */
using UnityEngine;

public class ServerPage
{
    public delegate void GetPosDelegate(int start,int end);
    private Page_State m_PageState = Page_State.None;
    public enum Page_State
    {
        First,
        Middle,
        End,
        FirstEnd,
        None
    }

    private Page_State PageState
        {
            get { 
                return m_PageState; 
            }
        }

    private int m_iPage;
    public GetPosDelegate GetPos = null;

    /// <summary>
    /// Holds the state from the previous classification, used to detect hitting the first or last
    /// page twice in a row.
    /// </summary>
    private Page_State m_PageStateSave = Page_State.None;
    public enum CheckState
    {
        FirstAgain,
        EndAgain,
        FirstEndAgain,
        Nor
    }
    private CheckState m_CheckState = CheckState.Nor;
    
    public int PageLen = 10;
    private int m_iCurPage;
    private int m_iServerStartPos = -1;//每次请求数据流水始位置
    private int m_iServerStopPos = -1;//每次请求数据流水止位置

    private int m_iCurServerStartPos = -1;//当前数据流水始位置
    private int m_iCurServerStopPos = -1;//当前数据流水止位置
    public int CurPage
        {
            get
            {
                return m_iCurPage;
            }
        }

    public void GetNextPage()//往后翻一页
    {
        m_iPage = m_iCurPage;
        // There is no upper limit. The caller learns that it passed the end from the row count
        // given to SetCurPageState.
        m_iPage++;
       
        m_iServerStartPos = (m_iPage-1)*PageLen;
        m_iServerStopPos = m_iServerStartPos + PageLen - 1;
        
        Debug.LogWarning("ServerStartPos Next =" + m_iServerStartPos + " ~ " + m_iServerStopPos);
        if (GetPos != null)
        {
            GetPos(m_iServerStartPos,m_iServerStopPos);
        }
    }

    public void GetPerPage()//往前翻一页
    {
        m_iPage = m_iCurPage;
        if (m_iPage >= 2)
        {
            m_iPage --;
        }
        else
        {
            // Page 1 and an unset page (0) both request page 1, so the range never goes negative.
            m_iPage = 1;
        }


        m_iServerStartPos = (m_iPage - 1) * PageLen;
        m_iServerStopPos = m_iServerStartPos + PageLen - 1;
        Debug.LogWarning("ServerStartPos Per =" + m_iServerStartPos + " ~ " + m_iServerStopPos);
        if (GetPos != null)
        {
            GetPos(m_iServerStartPos,m_iServerStopPos);
        }
    }

    public void GetFirstPage()
    {
        m_iCurPage = 1;
        GetCurPage();

    }
    public void GetCurPage()//取当前页
    {
        m_iPage = m_iCurPage;
        // Before any page has been committed, the current page is 0, so this asks for page 1 (0..9
        // with PageLen 10).
        if (m_iPage < 1)
        {
            m_iPage = 1;
        }
       
        m_iServerStartPos = (m_iPage - 1) * PageLen;
        m_iServerStopPos = m_iServerStartPos + PageLen - 1;
        if (GetPos != null)
        {
            GetPos(m_iServerStartPos,m_iServerStopPos);
        }
    }

    public Page_State SetCurPageState(int count)
    {
        m_CheckState = CheckState.Nor;
        // Works on the tentative page just requested, not the committed one.
        if (m_iPage == 1)
        {
            m_PageState = Page_State.First;
            // A short first page is also the last page, for example 4 rows when PageLen is 10.
            if (count <PageLen)
            {
                m_PageState = Page_State.FirstEnd;
                m_CheckState = CheckState.FirstEndAgain;
            }
        }
        else
        {
            // A count greater than PageLen matches neither branch, so the previous state stays.
            if (count == PageLen)
            {
                m_PageState = Page_State.Middle;
            }
            if (count < PageLen)
            {
                m_PageState = Page_State.End;
                if (m_iPage == 2)
                {
                    // An empty second page means all the data fitted on page 1.
                    if (count == 0)
                    {
                        m_PageState = Page_State.FirstEnd;
                        m_CheckState = CheckState.FirstEndAgain;
                    }
                }
            }

            
         
        }

        // The same First or End state twice in a row means the request did not move past the
        // boundary.
        if (m_PageStateSave == m_PageState)
        {
            if (m_PageState == Page_State.First)
            {
                m_CheckState = CheckState.FirstAgain;
            }
            else if (m_PageState == Page_State.End)
            {
                m_CheckState = CheckState.EndAgain;
            }
        }
        
        Debug.LogWarning("m_PageState=" + m_PageState);
        Debug.LogWarning("m_CheckState=" + m_CheckState);
       
        m_PageStateSave = m_PageState;
        return m_PageState;
    }

    public CheckState GetCheckState()
    {
        return m_CheckState;
    }

    public void SetCurPage()
    {
        // Keeps the range of the page now committed as current.
        m_iCurServerStartPos = m_iServerStartPos;
        m_iCurServerStopPos = m_iServerStopPos;

        m_iCurPage = m_iPage;
    }

}

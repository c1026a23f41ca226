/*
 * Times named steps and reports them to the server. Entries live in a static list, one per step
 * number, and are created the first time a step is touched. Record sends an entry only when both
 * its start and end times are non-zero. It then always resets the entry, so an unfinished timing
 * is discarded.
 */
using System.Collections.Generic;

public class StepSaveLog
{
    #region 发送日志

    public class StepData
    {
        public int m_iStep;
        public long m_lStartTime;//开始时间
        public long m_lEndTime;//结束时间
        public int m_iState;//0 正常结束 1 失败结束 2 中途退出(此值为可选)
    }

    static List<StepData> m_dataList = new List<StepData>();

    /// <summary>
    /// Searches the list in order and adds a new zeroed entry when the step is missing, so it never
    /// returns null.
    /// </summary>
    private static StepData Get(int iStep)
    {
        foreach (var data in m_dataList)
        {
            if (data.m_iStep == iStep)
            {
                return data;
            }
        }
        var temp = new StepData();
        temp.m_iStep = iStep;
        m_dataList.Add(temp);
        return temp;
    }
    public static void Record(Global.SaveStep saveStep)
    {
        var data = Get((int) saveStep);
        if (data.m_lStartTime != 0 && data.m_lEndTime != 0)
        {
            ServerMng.Send.sendUserFunInfo(data.m_iStep, data.m_lStartTime, data.m_lEndTime, data.m_iState);
        }
        // Resets the entry even when nothing was sent, so the next run starts fresh.
        data.m_lStartTime = 0;
        data.m_lEndTime = 0;
        data.m_iState = 0;
    }
    public static void RecordStartTime(Global.SaveStep saveStep)
    {
        var data = Get((int)saveStep);
        data.m_lStartTime = Global.GetNowTime();
    }

    public static void RecordEndTime(Global.SaveStep saveStep)
    {
        var data = Get((int)saveStep);
        data.m_lEndTime = Global.GetNowTime();
    }

    public static void RecordState(Global.SaveStep saveStep, int iState)
    {
        var data = Get((int)saveStep);
        // The state is sent with the next Record and then goes back to 0.
        data.m_iState = iState;
    }


    #endregion
}

/*
 * Measures latency to one server and keeps the latest result in PingData. PingCheck first times
 * repeated HTTP requests to sHttp, storing elapsed seconds times 100. It switches to an ICMP Ping
 * of sIp once a request fails, or at once if sHttp is empty. Both phases wait timeOut between
 * tries and share one budget of 100 attempts.
 */
using UnityEngine;
using System.Collections;

public class PingClass
{
    int m_PingCount = 100;

    public int PingData { get; set;}
    private Ping m_Ping = null;

    public IEnumerator PingCheck(string sHttp, string sIp, float timeOut = 1)
    {
        float fTime = 0;
        bool bHttpErr = false;
        while (m_PingCount-- > 0 && !bHttpErr && sHttp != string.Empty)
        {
            fTime = Time.time;
            WWW www = NGUITools.OpenURL(sHttp);

            while (!www.isDone)
            {
                yield return 0;
            }
            if (string.IsNullOrEmpty(www.error))
            {
                fTime = Time.time - fTime;
                // Example: a request that takes 0.35 s gives 35.
                PingData =  (int)(fTime * 100);
            }
            else
            {
                bHttpErr = true;
            }
            UnityEngine.Debug.LogWarning("http PingData=" + PingData);
            yield return new WaitForSeconds(timeOut);

        }

        while (m_PingCount-- > 0)
        {
            m_Ping = new Ping(sIp);
            fTime = Time.time;
            
            // A ping not finished within timeOut is abandoned, and PingData keeps its previous
            // value.
            while (!m_Ping.isDone && Time.time - fTime < timeOut)
            {
                yield return null;
            }
            if (m_Ping.isDone)
            {
                // Ping.time is in milliseconds.
                PingData = m_Ping.time;
            }
            m_Ping.DestroyPing();

            yield return new WaitForSeconds(timeOut);
        }
    }




}

/*
 * Advances GuideManager a single time when the linked GuideMap finishes, but only while this step
 * is active.
 */
using UnityEngine;

public class GuideWaitMap : GuideContent {
    public GuideMap m_GuideMap;
    private bool m_runOnce = false;

    void Start()
    {
        m_GuideMap.GuideMapDone += GuideMapDone;
    }


    void GuideMapDone()
    {
        if( gameObject.activeSelf && !m_runOnce)
        {
            m_runOnce = true;
            GuideManager.ToNext();
        }
    }
}

/*
 * For each TweenAlpha on this object, replaces any current, from or to value of exactly 1.0 with
 * 174/255 (about 0.68) and leaves other values as they are.
 */
using UnityEngine;

public class GuideColor : MonoBehaviour
{	
	TweenAlpha[] m_tas;
	float alpha = 174/255f;
	
	void Awake ()
	{
		SetAlpha(gameObject);
	}
	
	public void SetAlpha(GameObject go)
	{
		
		
		m_tas = GetComponents<TweenAlpha>();
		for(int i=0;i<m_tas.Length;i++){
			if(m_tas[i].alpha== 1.0f)
				m_tas[i].alpha = alpha;
			if(m_tas[i].to== 1.0f)
				m_tas[i].to = alpha;
			if(m_tas[i].from== 1.0f)
				m_tas[i].from = alpha;
			
			
		}
	}
}

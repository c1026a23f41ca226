/*
 * Gives an object a brief scale pop. Begin adds or reuses the component and sets the scale to 1.1,
 * and Update puts it back to 1 after 0.1 seconds. Calling Begin again restarts the timer.
 */
using UnityEngine;

public class PassEffect : MonoBehaviour
{
 
    TweenScale m_TweenScale;

    GameObject m_go;
    float m_timer = 0;

    public static void Begin( GameObject go )
    {
        PassEffect pe = go.GetComponent<PassEffect>( );
        if( pe == null )
        {
            pe = go.AddComponent<PassEffect>( );
        }
        pe.PassEffectUpdate( go );
    }

    public void PassEffectUpdate(GameObject go)
    {
        m_go = go;
        m_timer = 0;
        m_go.transform.localScale = new Vector3( 1.1f, 1.1f, 1 );
    }

    void Update()
    {
        m_timer += Time.deltaTime;
        if( m_timer > 0.1f )
        {
            // Once the timer has passed 0.1, this scale write repeats every frame.
            m_go.transform.localScale = new Vector3(1,1,1);
        }
    }

}

/*
 * Highlights one button in a registered set, where each entry pairs an ID with a sprite and an
 * optional TweenScale. Set first resets every entry to the inactive sprite at scale 1. It then
 * gives the matching entries the active sprite and restarts their tween.
 */
using UnityEngine;
using System.Collections.Generic;



public class MultBtnsUISpriteData
{
    public UISprite uiSprite;
    public TweenScale tweenScale;
    public int ID = -1;
    
}

public class MultBtnsUISprite : MonoBehaviour
{


    public string m_ActiveUISprite = string.Empty;
    public string m_InactiveUISprite = string.Empty;
    List<MultBtnsUISpriteData> m_List = new List<MultBtnsUISpriteData>();

    public void Clear( )
    {
        m_List.Clear( );
    }

    public void Add( int id,UISprite us )
    {
        MultBtnsUISpriteData temp = new MultBtnsUISpriteData( );
        temp.ID = id;
        temp.uiSprite = us;
        // A missing tween only triggers a warning; such an entry still changes sprite but never
        // animates.
        TweenScale ts = us.GetComponent<TweenScale>( );
        if( ts == null )
        {
            Debug.LogWarning( "multBtn without tween!" );
        }
        temp.tweenScale = ts;
        m_List.Add( temp );
    }

    public void Reset()
    {
        foreach( MultBtnsUISpriteData item in m_List )
        {
            item.uiSprite.spriteName = m_InactiveUISprite;
            if( item.tweenScale != null )
            {
                item.tweenScale.enabled = false;
                // Disabling the tween leaves whatever scale it had reached, so the scale is put
                // back to 1.
                item.uiSprite.transform.localScale = new Vector3( 1, 1, 1 );
            }
        }
    }

    public void Set( int id,bool isTween = true )
    {
        Reset( );
        foreach( MultBtnsUISpriteData item in m_List )
        {
            // Every entry with this ID is highlighted; an unknown ID leaves all entries inactive.
            if( item.ID == id )
            {
                item.uiSprite.spriteName = m_ActiveUISprite;
                if( item.tweenScale != null )
                {
                    item.tweenScale.Reset( );
                    item.tweenScale.Play( );
                }
            }
        }
    }
}

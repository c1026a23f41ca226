/*
 * Holds the public announcement in static state. InitXML scans an XML string for PublicNote
 * elements and stores their Note text and whether Open equals "1". The string comes either from
 * the g_PublicNote resource via ReadXml1, or from a download via DownXml, which stores the
 * response and reparses it. Readers use PublicNote and IsEnable.
 */
using System.Collections;
using System;
using System.IO;
using System.Xml;
using UnityEngine;

public class PublicNoteConf
{
    const bool m_bSaveToLocal = false;

    static bool m_IsEnable = false;
    static string m_sPublicNoteConf = string.Empty;
    static string m_PublicNote = string.Empty;
    static PublicNoteConf m_Instant;

    public static string PublicNote
    {
        get
        {
            return m_PublicNote;
        }
    }

    public static bool IsEnable
    {
        get
        {
            return m_IsEnable;
        }
    }

    public static PublicNoteConf Instant
    {
        get
        {
            if( m_Instant == null )
            {
                m_Instant = new PublicNoteConf( );
            }
            return m_Instant;
        }
    }

    void ReadXml1()
    {
        TextAsset ta = ( TextAsset )Resources.Load( "g_PublicNote" );
        m_sPublicNoteConf = ta.text;

        InitXML( m_sPublicNoteConf );
    }
    void ReadXml()
    {
        InitXML( m_sPublicNoteConf );
        

    }

    void InitXML( string strXML )
    {
        try
        {
            // An empty string leaves the current note and flag unchanged.
            if( strXML.Length > 0 )
            {
                string sName = string.Empty;
                XmlTextReader xr = new XmlTextReader( new StringReader( strXML ) );
                // A null resolver stops the reader from fetching external entities or DTDs.
                xr.XmlResolver = null;
                while( xr.Read( ) )
                {
                    if( xr.NodeType == XmlNodeType.Element )
                    {
                        sName = xr.Name;
                        // Each PublicNote element overwrites the values, so the last one wins. A
                        // missing Note attribute yields null, and a missing Open attribute leaves
                        // the note disabled.
                        if( sName.CompareTo( "PublicNote" ) == 0 )
                        {
                            m_PublicNote = xr.GetAttribute( "Note" );
                            m_IsEnable = (xr.GetAttribute( "Open" ) == "1");
                        }
                    }
                }
            }



        }
        catch( Exception e )
        {
            // Malformed XML is logged, and any values read before the error are kept.
            Debug.LogError( "Read file err" + e );
        }
    }

    public static IEnumerator DownXml( string sName, string sUrl )
    {

        // The full address is sUrl directly followed by sName, with no separator added.
        string sPath = sUrl+ sName;

        WWW www = NGUITools.OpenURL( sPath );

        while( !www.isDone )
        {
            yield return 0;
        }
        // On a download error the stored note is left as it was.
        if( !string.IsNullOrEmpty( www.error ) )
        {
        }

        else
        {
            m_sPublicNoteConf = www.text;
            Instant.ReadXml( );
        }
        www.Dispose( );

    }
}

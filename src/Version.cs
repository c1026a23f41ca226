/*
 * Runs in edit mode, and its label field is never set.
 */
using UnityEngine;
using System;

[ExecuteInEditMode]
public class Version : MonoBehaviour 
{
	UILabel m_ulVer;
    void Start()
    {
    }
}

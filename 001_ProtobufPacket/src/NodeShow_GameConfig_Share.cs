/*
 * Shows or hides the object this component sits on from the share-open flag in the global game
 * config. The flag is applied in Awake and again whenever RefreshState is called, so code that
 * changes the flag at runtime must call RefreshState to update the node.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.Events;
using Games.Scenario;
using Games.Game;
using MapInfoOpt;
using Multiplayer;
using PfConfModel;
using Games.LoginSDK;
using Games.Global;
using Games.Table;
using Games.War;
using Games.EventLog;
using Games.RedPointTree;
using Games.FuBen;
using ProtobufPacket;
using Games.GuideStep;
using Games.Flowchart;

/// <summary>
/// 这个脚本挂在一个基础节点上 怎么都是显示的
/// 子节点可以通过这个脚本来隐藏
/// </summary>
public class NodeShow_GameConfig_Share : MonoBehaviour 
{
    //=========================================================================
    // Attribute
    //=========================================================================
    #region PROPERTY_ATTRIBUTE
    //=========================================================================
    // Attribute
    //=========================================================================
    
    #endregion
    //=========================================================================
    // Export
    //=========================================================================
    #region EXPORT

    #endregion
    //=========================================================================
    // Implementation
    //=========================================================================
    #region IMPLEMENTATION


    private void SetNodeState()
    {
        // Returns early if the component has no usable GameObject. Unity's overloaded null check
        // treats a destroyed object as null.
        if ( null == gameObject )
        {
            return;
        }
        // Hiding the node also deactivates this component's object, so it gets no more Unity
        // messages. Only an outside call to RefreshState can show the node again.
        gameObject.SetActive( GlobeVar._GameConfig.m_bIsShareOpen );
    }

    #endregion
    //=========================================================================
    // Message
    //=========================================================================
    #region MESSAGE

    void Awake()
    {
        SetNodeState();
    }

    #endregion
    
    /// <summary>
    /// This is a plain method call, not a Unity message, so it still works while the node is
    /// inactive.
    /// </summary>
    public void RefreshState()
    {
        SetNodeState();
    }
}

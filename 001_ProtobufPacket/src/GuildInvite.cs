/*
 * Holds one guild invitation with an invited name, an invite time, and a reply flag that the
 * constructor starts as false.
 */
using System.Runtime.InteropServices;
using UnityEngine;




    
 [StructLayout(LayoutKind.Sequential)]
  public struct GuildInvite
    {
        public int InviteTime { get; set; }
        public string TargetName { get; set; }
        public bool IsReply { get; set; }

    public GuildInvite(string strName,int nTime) : this()
    {

        InviteTime = nTime;
        TargetName = strName;
        IsReply = false;
    }
        
    }

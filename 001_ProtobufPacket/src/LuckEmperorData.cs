/*
 * Keeps the client copy of the lucky-emperor event data pushed by the server. The SYNC packet
 * replaces the whole record. UPDATE, ANSWER and SETPASSWORD packets patch only the fields whose
 * has_ flag is set, and they do nothing until a SYNC has arrived. A score rise found in an UPDATE
 * is cached and handed out once by GetAddScore, which then resets it to zero.
 */
using UnityEngine;
using System;
using ProtobufPacket;

public class LuckEmperorData
{
	/// <summary>
	/// Null until the first sync packet arrives; every reader checks for that.
	/// </summary>
	private _LUCKEMPERORDATA m_luckEmperorData;
    private int cacheAddScore;
	#region properties
    /// <summary>
    /// Reading consumes the value, so a second read with no new score update returns 0.
    /// </summary>
    public int GetAddScore
    {
        get
        {
            var iRet = this.cacheAddScore;
            this.cacheAddScore = 0;
            return iRet;
        }
    }
	public _LUCKEMPERORDATA GetLuckEmperorData
	{
		get { return m_luckEmperorData; }
	}

	public bool IsLuckEmperor()
	{
		if(m_luckEmperorData == null || LoginData.user == null)
			return false;
				
		// Compares the last winner's guid with the logged-in user's guid.
		if(m_luckEmperorData.lastLuckmperor.PlayerGuid == LoginData.user.guid)
			return true;

		return false;
	}

	public TimeSpan GetStartAwardLeftTime()
	{
		if(m_luckEmperorData != null && m_luckEmperorData.state == luckmperopState.WAITING)
		{
			DateTime nowtime = Games.Utils.GetServerDateTime();
			// Builds today's award moment at the configured hour on server time. For example, with
			// hour 20 and a current time of 18:30 it returns 1:30. After 20:00, or outside
			// WAITING, it returns zero.
			DateTime awardTime = new DateTime(nowtime.Year, nowtime.Month, nowtime.Day, 
			                                  Games.GlobeDefine.GlobeVar._GameConfig.m_LuckemperorAwardStartTime, 0, 0);
			if(awardTime >= nowtime)
				return awardTime - nowtime;
		}
		
		return new TimeSpan(0);
	}
	#endregion
	
	public void HandlePacket(GC_LUCKEMPEROR_DATA_SYNC packet)
	{
		if (packet == null)
			return;
		// Replaces the stored record outright; the patch handlers below depend on this having run
		// once.
		m_luckEmperorData = packet.data;
	}
	
	public void HandlePacket(GC_LUCKEMPEROR_DATA_UPDATE packet)
	{
		if (packet == null)
			return;
		
		if (!packet.has_data)
			return;
		
		if (m_luckEmperorData == null)
			return;
		
		_LUCKEMPERORDATA updateData = packet.data;
		if(updateData.has_bFinish)
			m_luckEmperorData.bFinish = updateData.bFinish;
		if(updateData.has_lastLuckmperor)
			m_luckEmperorData.lastLuckmperor = updateData.lastLuckmperor;
		if(updateData.has_PasswordID)
			m_luckEmperorData.PasswordID = updateData.PasswordID;
		if(updateData.has_score)
        {
            // Only an increase is cached: a change from 40 to 55 caches 15, while an equal or
            // lower score clears the cache.
            if (updateData.score!= m_luckEmperorData.score)
            {
                if (updateData.score> m_luckEmperorData.score )
                {
                    this.cacheAddScore = (updateData.score - m_luckEmperorData.score);
                }
                else
                {
                    this.cacheAddScore = 0;
                }
            }
            else
            {
                this.cacheAddScore = 0;
            }
			m_luckEmperorData.score = updateData.score;
        }
		if(updateData.has_state)
		{
			m_luckEmperorData.state = updateData.state;
			// A state change also refreshes the quick chat view when one exists.
			if(QuickChatController.Ins != null)
				QuickChatController.Ins.UpdateLuckEmperor();
		}
	}
	
	public void HandlePacket(GC_LUCKEMPEROR_ANSWER packet)
	{
		if (packet == null)
			return;
		if (m_luckEmperorData == null)
			return;
		if (!packet.has_bFinish)
		{
			return;
		}

		m_luckEmperorData.bFinish = packet.bFinish;
	}
	
	public void HandlePacket(GC_LUCKEMPEROR_SETPASSWORD packet)
	{
		if (packet == null)
			return;
		if (m_luckEmperorData == null)
			return;
		if (!packet.has_PasswordID)
			return;

		m_luckEmperorData.PasswordID = packet.PasswordID;
	}
}

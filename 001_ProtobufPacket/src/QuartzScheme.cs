/*
 * Caches the player's quartz schemes on the client and sends the requests that change them. The
 * server's scheme lists come in through Update, either as a full replacement or as a merge by
 * schemeId. After each update UpdateMap rebuilds two dictionaries, so lookups by quartz guid or by
 * card guid are single lookups, while lookups by id scan the list. Each operation method checks
 * its own cooldown and then sends a packet. None of them edits the local list, so changes show up
 * only at the next Update. Using a scheme can first show a confirmation when its quartzs are
 * equipped on other cards.
 */
using Games;
using Games.GlobeDefine;
using ProtobufPacket;
using System;
using System.Collections.Generic;

public class QuartzScheme
{
    /// <summary>
    /// Scheme records as last received, in order of arrival; lookups by id return the first record
    /// with a matching schemeId.
    /// </summary>
    public List<_QuartzScheme> schemeList = new List<_QuartzScheme>();

    /// <summary>
    /// Maps a quartz guid to the ids of the schemes that list it, each id at most once; rebuilt by
    /// UpdateMap and read by the two quartz queries.
    /// </summary>
    private Dictionary<ulong, List<int>> quartzSchemeMap = new Dictionary<ulong, List<int>>();
    /// <summary>
    /// Maps a card guid to one scheme id; when two schemes name the same card, the one later in
    /// schemeList wins because UpdateMap overwrites the entry.
    /// </summary>
    private Dictionary<ulong, int> cardSchemeMap = new Dictionary<ulong, int>();

    public QuartzScheme() {}

    /// <summary>
    /// With isUpdateAll the stored list is replaced outright. Otherwise each incoming scheme
    /// replaces the stored one with the same schemeId or is appended, so a merge never removes a
    /// scheme: stored ids 1,2 merged with 2,3 give 1, the new 2, and 3.
    /// </summary>
    public void Update(List<_QuartzScheme> list, bool isUpdateAll)
    {
        if (isUpdateAll)
        {
            schemeList.Clear();
            schemeList.AddRange(list);
        }
        else
        {
            foreach (var schemeData in list)
            {
                bool flag = false;
                for (int idx = 0; idx < schemeList.Count; ++idx)
                {
                    if (schemeList[idx].schemeId == schemeData.schemeId)
                    {
                        schemeList[idx] = schemeData;
                        flag = true;
                        break;
                    }
                }

                if (!flag)
                {
                    schemeList.Add(schemeData);
                }
            }
        }

        // Runs after either path because both maps are derived only from schemeList and would
        // otherwise keep ids from before the update.
        UpdateMap();
    }

    public bool IsQuartzUsedByScheme(ulong quartzGuid)
    {
        return quartzSchemeMap.ContainsKey(quartzGuid);
    }

    /// <summary>
    /// Returns false and a null list when no scheme uses the quartz; the list returned belongs to
    /// the map and is dropped from it at the next rebuild.
    /// </summary>
    public bool GetQuartzUsedSchemeList(ulong quartzGuid, out List<int> schemeList)
    {
        return quartzSchemeMap.TryGetValue(quartzGuid, out schemeList);
    }

    /// <summary>
    /// Resolves in two steps: the scheme id from cardSchemeMap, then the record by scanning
    /// schemeList. The result is null if the card has no entry or the id is not found in the list.
    /// </summary>
    public _QuartzScheme GetCardQuartzScheme(ulong cardGuid)
    {
        int schemeId;
        if (!cardSchemeMap.TryGetValue(cardGuid, out schemeId))
        {
            return null;
        }
        return GetQuartzScheme(schemeId);
    }

    public _QuartzScheme GetQuartzScheme(int id)
    {
        foreach (var _scheme in schemeList)
        {
            if (_scheme.schemeId == id)
            {
                return _scheme;
            }
        }
        return null;
    }

    /// <summary>
    /// Clears and refills both maps in one pass over schemeList; a quartz listed twice in one
    /// scheme still records that scheme id once because of the Contains check.
    /// </summary>
    private void UpdateMap()
    {
        quartzSchemeMap.Clear();
        cardSchemeMap.Clear();

        foreach (var _scheme in schemeList)
        {
            foreach (var quartzGuid in _scheme.quartzs)
            {
                List<int> cardList;
                if (!quartzSchemeMap.TryGetValue(quartzGuid, out cardList))
                {
                    cardList = new List<int>();
                    quartzSchemeMap[quartzGuid] = cardList;
                }

                if (!cardList.Contains(_scheme.schemeId))
                {
                    cardList.Add(_scheme.schemeId);
                }
            }

            cardSchemeMap[_scheme.cardGuid] = _scheme.schemeId;
        }
    }

    #region 操作

    /// <summary>
    /// Like the other request methods, this returns silently while its own cooldown is active;
    /// otherwise it starts a cooldown of 2 in CDManager and sends the packet. schemeList stays as
    /// it is until Update is next called.
    /// </summary>
    public void DeleteQuartzScheme(int id)
    {
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.QUARTZ_SCHEME_DEL))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.QUARTZ_SCHEME_DEL, 2);

        CG_REMOVE_QUARTZ_SCHEME_PAK pak = new CG_REMOVE_QUARTZ_SCHEME_PAK();
        pak.data.schemeId = id;
        pak.SendPacket();
    }

    /// <summary>
    /// With the no-tips preference set, the request is sent at once without looking the scheme up.
    /// Otherwise an id not found in schemeList ends the call with nothing sent.
    /// </summary>
    public void UseQuartzScheme(int id, ulong cardGuid)
    {
        if (PlayerPreferenceData.QuartzSchemeNotTips)
        {
            DoUseQuartzScheme(id, cardGuid);
            return;
        }

        _QuartzScheme scheme = GetQuartzScheme(id);
        if (scheme == null)
        {
            return;
        }

        List<ulong> quartzGuidList = new List<ulong>();
        foreach (var quartzGuid in scheme.quartzs)
        {
            quartzGuidList.Add(quartzGuid);
        }

        // Each entry's Value is compared with the target card guid below. Entries for that same
        // card are dropped, so only quartzs held by other cards count toward the confirmation.
        var replaceQuartz = QuartzTool.GetQuartzUsedCard(quartzGuidList);
        if (replaceQuartz != null)
        {
            //去掉使用本方案的卡牌
            HashSet<ulong> removeKeys = new HashSet<ulong>();
            // Keys are gathered first and removed afterwards, because a collection cannot be
            // changed while it is being enumerated.
            foreach (var kv in replaceQuartz)
            {
                if (kv.Value == cardGuid)
                {
                    removeKeys.Add(kv.Key);
                }
            }

            foreach (var k in removeKeys)
            {
                replaceQuartz.Remove(k);
            }
        }

        // The confirmation is shown only if entries remain; the send is then deferred to the
        // callback handed to the dialog.
        if (replaceQuartz != null && replaceQuartz.Count > 0)
        {
            QuartzSchemeReplaceConfirm.Show(replaceQuartz,
            () => DoUseQuartzScheme(id, cardGuid));
        }
        else
        {
            DoUseQuartzScheme(id, cardGuid);
        }
    }

    public void UnuseQuartzScheme(ulong cardGuid)
    {
        // The scheme lookup comes before the cooldown check, so a card without a scheme neither
        // sends a packet nor starts the cooldown.
        if (GetCardQuartzScheme(cardGuid) == null)
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.QUARTZ_SCHEME_UNUSE))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.QUARTZ_SCHEME_UNUSE, 2);

        CG_UNUSE_QUARTZ_SCHEME_PAK pak = new CG_UNUSE_QUARTZ_SCHEME_PAK();
        pak.data.cardGuid = cardGuid;
        pak.SendPacket();
    }

    public void EditQuartzScheme(int schemeId, string schemeName)
    {
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.QUARTZ_SCHEME_EDIT))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.QUARTZ_SCHEME_EDIT, 2);

        CG_EDIT_QUARTZ_SCHEME_PAK pak = new CG_EDIT_QUARTZ_SCHEME_PAK();
        pak.data.schemeId = schemeId;
        pak.data.schemeName = schemeName;
        pak.SendPacket();
    }

    /// <summary>
    /// This is the final step of UseQuartzScheme, reached directly or through the confirmation
    /// callback, so the cooldown also gates the callback path. After sending, it hides the scheme
    /// window if an instance exists.
    /// </summary>
    private void DoUseQuartzScheme(int id, ulong cardGuid)
    {
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.QUARTZ_SCHEME_USE))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.QUARTZ_SCHEME_USE, 2);

        CG_USE_QUARTZ_SCHEME_PAK pak = new CG_USE_QUARTZ_SCHEME_PAK();
        pak.data.cardGuid = cardGuid;
        pak.data.schemeId = id;
        pak.SendPacket();

        if (QuartzSchemeWindow.Ins != null)
        {
            QuartzSchemeWindow.Ins.Hide();
        }
    }
    #endregion

    /// <summary>
    /// Sends a new scheme for a card; the name is not checked here, since CheckTextFilter is a
    /// separate call.
    /// </summary>
    public void AddQuartzScheme(string schemeName, List<ulong> quartzList,ulong cardGuid)
    {
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.QUARTZ_SCHEME_ADD))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.QUARTZ_SCHEME_ADD, 2);

        CG_ADD_QUARTZ_SCHEME_PAK pak = new CG_ADD_QUARTZ_SCHEME_PAK();
        pak.data.cardGuid = cardGuid;
        pak.data.schemeName = schemeName;
        pak.data.quartzs = quartzList;
        pak.SendPacket();
    }

    /// <summary>
    /// Checks run in a fixed order and stop at the first failure, each showing its own notice:
    /// empty name, exact match with a stored scheme's name, more than 6 characters, then the chat
    /// filter. A unique 7-character name fails at the length step. On success only, callback is
    /// called with false and true is returned.
    /// </summary>
    public bool CheckTextFilter(string schemeName, Action<bool> callback)
    {
        if (string.IsNullOrEmpty(schemeName))
        {
            Utils.CenterNotice(6426);
            return false;
        }

        foreach (_QuartzScheme scheme in schemeList)
        {
            if (schemeName == scheme.schemeName)
            {
                MessageBoxController.OpenOK(11059);
                return false;
            }
        }

        //输入限制
        if (schemeName.Length <= 0 || schemeName.Length > 6)
        {
            Utils.CenterNotice(11058);
            return false;
        }

        //敏感词检查
        if (ChatFilter.IsStrFilter_Evaluate(schemeName))
        {
            Utils.CenterNotice(7439);
            return false; 
        }

        if (callback != null)
        {
            callback(false);
        }
        return true;
    }
}

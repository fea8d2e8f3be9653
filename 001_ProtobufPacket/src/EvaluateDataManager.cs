/*
 * Caches card evaluations received in GC_CARD_EVALUATE packets, one CardEvaluate per card id
 * inside EvaluatesDict. Each packet replaces a card's cache as a whole: the total, the top-guid
 * list, the ordinary-guid list (reversed) and the guid-to-record map. EvaluatesDict.Get then
 * flattens a card's cache into display order with top records first, resolving guids through the
 * map and skipping any guid that has no record.
 */
using System.Collections.Generic;
using ProtobufPacket;

public class CardEvaluate
{
    public ulong Guid;
    public int CardId;
    public uint EvaluateNum;
    public long LastUpdateTime = Games.Utils.GetTimeStamp();

    public List<ulong> EvaluatesTop = new List<ulong>();
    public List<ulong> Evaluates = new List<ulong>();

    public Dictionary<ulong, _DBEvaluate> AllEvaluates = new Dictionary<ulong, _DBEvaluate>();

    public bool IsIn(ulong guid)
    {
        return this.AllEvaluates.ContainsKey(guid);
    }

    public bool IsTop(ulong guid)
    {
        return this.EvaluatesTop.Contains(guid);
    }

    public _DBEvaluate Get(ulong guid)
    {
        return this.IsIn(guid) ? this.AllEvaluates[guid] : null;
    }

    /// <summary>
    /// Takes the packet's lists by reference and reverses the evaluates list in place, so the
    /// packet's own list ends up reversed as well. The map is cleared before it is refilled, and a
    /// duplicate guid keeps the last record.
    /// </summary>
    public void Set(GC_CARD_EVALUATE e)
    {
        if (e == null)
            return;
        this.EvaluateNum = e.total;
        this.LastUpdateTime = Games.Utils.GetTimeStamp();
        this.EvaluatesTop = e.evaluatesTop;
        this.Evaluates = e.evaluates;
        this.Evaluates.Reverse();
        this.AllEvaluates.Clear();

        foreach (var eval in e.allEvaluates)
        {
            this.AllEvaluates[eval.guid] = eval;
        }
    }
}

public class EvaluatesDict
{
    public Dictionary<int, CardEvaluate> Evaluates = new Dictionary<int, CardEvaluate>();

    public bool IsIn(int cardId)
    {
        return this.Evaluates.ContainsKey(cardId);
    }

    /// <summary>
    /// True when position index in the list returned by Get falls inside the top section. Example:
    /// with two top guids, index 1 gives true and index 2 gives false.
    /// </summary>
    public bool IsTop(int cardId, int index)
    {
        if (this.Evaluates.ContainsKey(cardId))
        {
            return this.Evaluates[cardId].EvaluatesTop.Count > index;
        }
        return false;
    }

    public List<_DBEvaluate> Get(int cardId)
    {
        List<_DBEvaluate> ret = new List<_DBEvaluate>(); //顶置的会出现两次 
        if (this.Evaluates.ContainsKey(cardId))
        {
            CardEvaluate ce = this.Evaluates[cardId];

            foreach (ulong guid in ce.EvaluatesTop)
            {
                _DBEvaluate ev = ce.Get(guid);
                if (ev != null)
                    ret.Add(ev);
            }

            foreach (ulong guid in ce.Evaluates)
            {
                _DBEvaluate ev = ce.Get(guid);
                if (ev != null)
                    ret.Add(ev);
            }

            return ret;
        }

        return ret;
    }

    public void Set(GC_CARD_EVALUATE e)
    {
        if (e == null)
            return;

        if (this.Evaluates.ContainsKey(e.cardId))
        {
            this.Evaluates[e.cardId].Set(e);
        }
        else
        {
            CardEvaluate ce = new CardEvaluate();
            ce.Set(e);
            this.Evaluates[e.cardId] = ce;
        }
    }
}

/*
 * Keeps one quartz as plain fields and copies it to and from the _QUARTZ protobuf message.
 * BuildFromProtoQuartz resets the quartz and then fills it from the message, while
 * BuildProtoQuartz writes every field back with fresh attribute objects. IsValid and GetClassId
 * look the id up in TableManager, and AddAttrRefixValue folds the attribute bonuses into totals
 * held by the caller.
 */
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// One quartz (gem) from the _QUARTZ message: its table id, star, strengthen level, flags and the
/// main, assist and attached attributes.
/// </summary>
public class Quartz
{
    /// <summary>
    /// These initializers match CleanUp, which the constructor calls anyway.
    /// </summary>
    private ulong m_Guid = ulong.MaxValue;
    private int m_QuartzId = -1;
    private int m_Star = 0;
    private int m_Strengthen = 0;
    private int m_CreateTime = 0;
    private int m_CreateAttachCount = 0;
    private int m_QuartzFlag = 0;
    private QuartzAttr m_MainAttr = new QuartzAttr();
    private QuartzAttr m_AssistAttr = new QuartzAttr();
    /// <summary>
    /// Owned attribute objects; BuildFromProtoQuartz replaces the list contents with newly built
    /// entries.
    /// </summary>
    private List<QuartzAttr> m_AttachAttr = new List<QuartzAttr>();

    public Quartz()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        m_Guid = ulong.MaxValue;
        m_QuartzId = -1;
        m_Star = 0;
        m_Strengthen = 0;
        m_CreateTime = 0;
        m_CreateAttachCount = 0;
        m_QuartzFlag = 0;
        m_MainAttr.CleanUp();
        m_AssistAttr.CleanUp();
        m_AttachAttr.Clear();
    }

    public bool IsValid()
    {
        // A reset quartz has id -1 and fails at once without a table lookup; any other id must
        // also have a table row.
        return m_QuartzId != -1 && TableManager.GetQuartzByID(m_QuartzId, 0) != null;
    }

    public ulong Guid { get { return m_Guid; } }
    public int QuartzId { get { return m_QuartzId; } }
    public int Star { get { return m_Star; } }
    public int Strengthen { get { return m_Strengthen; } }
    public int CreateAttachCount { get { return m_CreateAttachCount; } }
    public int QuartzFlag { get { return m_QuartzFlag; } set { m_QuartzFlag = value; } }

    public int GetClassId()
    {
        Tab_Quartz tabQuartz = TableManager.GetQuartzByID(m_QuartzId, 0);
        // Returns -1 when the id has no table row, including after CleanUp.
        return tabQuartz == null ? -1 : tabQuartz.ClassId;
    }

    public void BuildFromProtoQuartz(_QUARTZ quartz)
    {
        // Resetting first means a null message leaves an empty quartz whose IsValid is false.
        CleanUp();
        if (quartz == null)
        {
            return;
        }
        m_Guid = quartz.Guid;
        m_QuartzId = quartz.QuartzId;
        m_Star = quartz.Star;
        m_Strengthen = quartz.Strengthen;
        m_CreateTime = quartz.CreateTime;
        m_CreateAttachCount = quartz.CreateAttachCount;
        m_QuartzFlag = quartz.QuartzFlag;
        m_MainAttr.BuildFromProtoQuartzAttr(quartz.MainAttr);
        m_AssistAttr.BuildFromProtoQuartzAttr(quartz.AssistAttr);
        for (int i = 0; i < quartz.AttachAttr.Count; i++)
        {
            QuartzAttr attr = new QuartzAttr();
            attr.BuildFromProtoQuartzAttr(quartz.AttachAttr[i]);
            m_AttachAttr.Add(attr);
        }
    }

    public void BuildProtoQuartz(_QUARTZ quartz)
    {
        if (quartz == null)
        {
            return;
        }
        quartz.Guid = m_Guid;
        quartz.QuartzId = m_QuartzId;
        quartz.Star = m_Star;
        quartz.Strengthen = m_Strengthen;
        // CreateTime has no public getter but still travels through this copy.
        quartz.CreateTime = m_CreateTime;
        quartz.CreateAttachCount = m_CreateAttachCount;
        quartz.QuartzFlag = m_QuartzFlag;
        // New _QUARTZATTR objects are made on each call, so the message's previous MainAttr and
        // AssistAttr objects are replaced, not refilled.
        _QUARTZATTR mainAttr = new _QUARTZATTR();
        m_MainAttr.BuildProtoQuartzAttr(mainAttr);
        quartz.MainAttr = mainAttr;
        _QUARTZATTR assistAttr = new _QUARTZATTR();
        m_AssistAttr.BuildProtoQuartzAttr(assistAttr);
        quartz.AssistAttr = assistAttr;
        // Cleared before refilling, so calling this twice on the same message does not duplicate
        // attached attributes.
        quartz.AttachAttr.Clear();
        for (int i = 0; i < m_AttachAttr.Count; i++)
        {
            _QUARTZATTR attachAttr = new _QUARTZATTR();
            m_AttachAttr[i].BuildProtoQuartzAttr(attachAttr);
            quartz.AttachAttr.Add(attachAttr);
        }
    }

    /// <summary>
    /// Adds up what the main, assist and attached attributes give to one attribute.
    /// </summary>
    internal void AddAttrRefixValue(AttrType type, ref int nPercent, ref int nAdd, ref int nFinal)
    {
        // Adds onto the incoming values rather than overwriting them, so one set of totals can be
        // passed through several quartzes. For example, a main attribute giving 5 percent and one
        // attachment giving 3 raise nPercent by 8.
        AddAttrRefixValue(m_MainAttr, type, ref nPercent, ref nAdd, ref nFinal);
        AddAttrRefixValue(m_AssistAttr, type, ref nPercent, ref nAdd, ref nFinal);
        for (int i = 0; i < m_AttachAttr.Count; i++)
        {
            AddAttrRefixValue(m_AttachAttr[i], type, ref nPercent, ref nAdd, ref nFinal);
        }
    }

    internal static void AddAttrRefixValue(QuartzAttr attr, AttrType type, ref int nPercent, ref int nAdd, ref int nFinal)
    {
        int rPercent, rAdd, rFinal;
        // The out values are this attribute's own share, which are then added to the running
        // totals.
        attr.GetAttrRefixValue(type, out rPercent, out rAdd, out rFinal);
        nPercent += rPercent;
        nAdd += rAdd;
        nFinal += rFinal;
    }
}

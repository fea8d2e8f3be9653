/*
 * Static helpers that walk the nested battle packets (each Hit holds hitResults, each result holds
 * events) to answer yes/no questions about one round of hits. The questions are whether a hit was
 * a crit, double or triple, whether a given role is killed, and whether an impact of a given
 * subclass is applied to that role. Subclass checks look up each impact ID in the impact table and
 * AND its subclass bits with the requested mask. Every scan stops at the first matching event.
 */
using System;
using System.Collections.Generic;
using Games.AutoBattle;
using Games.Table;

public class BattleCommon
{
    /// <summary>
    /// Returns true as soon as any BET_Hit event in any result has hit type crit, double or triple;
    /// a hit with no hit events returns false.
    /// </summary>
    public static bool IsCritHit(ProtobufPacket.Hit hit)
    {
        foreach(var hitResult in hit.hitResults)
        {
            foreach(var e in hitResult.events)
            {
                if(e.type == (int)Games.AutoBattle.BattleEvent.EventType.BET_Hit)
                {
                    if(e.hitEvent.hitType == (int)HitEffect.TargetHit.THIT_CRIT)
                    {
                        return true;
                    }
                    if(e.hitEvent.hitType == (int)HitEffect.TargetHit.THIT_DOUBLE)
                    {
                        return true;
                    }
                    if (e.hitEvent.hitType == (int)HitEffect.TargetHit.THIT_TRIPLE)
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// A null or empty list returns false, and null entries are skipped. Only a BET_KillRole event
    /// whose killRoleEvent names targetId counts, so kills of other roles in the same hits are
    /// ignored.
    /// </summary>
    public static bool IsWillDead(List<ProtobufPacket.Hit> hits, int targetId)
    {
        if (hits == null || hits.Count <= 0)
        {
            return false;
        }

        foreach (var hit in hits)
        {
            if(hit == null)
            {
                continue;
            }

            foreach (var hitResult in hit.hitResults)
            {
                foreach (var e in hitResult.events)
                {
                    if (e.type == (int)Games.AutoBattle.BattleEvent.EventType.BET_KillRole)
                    {
                        if(e.killRoleEvent != null && e.killRoleEvent.roleID == targetId)
                        {
                            return true;
                        }
                    }
                }
            }
        }

        return false;
    }

    public static bool IsIceWill(List<ProtobufPacket.Hit> hits, int targetId)
    {
        return AddBuffIsSubClass(hits, targetId, ImpactSubClass.Ice);
    }

    public static bool IsSleepWill(List<ProtobufPacket.Hit> hits, int targetId)
    {
        return AddBuffIsSubClass(hits, targetId, ImpactSubClass.Sleep);
    }

    public static bool IsStunWill(List<ProtobufPacket.Hit> hits, int targetId)
    {
        // Stun and StunBoss are tested as two separate scans; the result is true if either
        // subclass is applied to the target.
        return AddBuffIsSubClass(hits, targetId, ImpactSubClass.Stun) || AddBuffIsSubClass(hits, targetId, ImpactSubClass.StunBoss);
    }

    /// <summary>
    /// Forwards every event of every non-null hit to the per-event overload and stops at the first
    /// event that matches.
    /// </summary>
    public static bool AddBuffIsSubClass(List<ProtobufPacket.Hit> hits, int targetId, ImpactSubClass impactSubClass)
    {
        if (hits == null || hits.Count <= 0)
        {
            return false;
        }

        foreach (var hit in hits)
        {
            if (hit == null)
            {
                continue;
            }

            foreach (var hitResult in hit.hitResults)
            {
                foreach (var e in hitResult.events)
                {
                    if (AddBuffIsSubClass(e, targetId, impactSubClass))
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    public static bool AddBuffIsSubClass(ProtobufPacket.BattleEvent e, int targetId, ImpactSubClass impactSubClass)
    {
        if (e == null)
        {
            return false;
        }

        // Only impact-change events can add a buff; every other event type is rejected before its
        // payload is read.
        if (e.type != (int)Games.AutoBattle.BattleEvent.EventType.BET_ImpactChanged)
        {
            return false;
        }

        // The change must belong to targetId; a null payload also returns false.
        if (e.impactsChangeEvent == null || e.impactsChangeEvent.ownerID != targetId)
        {
            return false;
        }

        foreach (var impact in e.impactsChangeEvent.infos)
        {
            // Only infos whose updateType is 1 are checked; infos with any other value are
            // skipped.
            if (impact.updateType != 1)
            {
                continue;
            }

            if(impact.info == null)
            {
                continue;
            }

            if(BuffIsSubClass(impact.info.impactID, (int)impactSubClass))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// A missing table row returns false. Otherwise the row's ImpactSubClass is ANDed with
    /// classVal, so any shared bit matches: a row value of 6 (bits 2 and 4) against a classVal of 2
    /// gives 2, which is true.
    /// </summary>
    public static bool BuffIsSubClass(int impactID, int classVal)
    {
        var impact = TableManager.GetImpactByID(impactID, 0);
        if (impact == null)
        {
            return false;
        }

        if ((impact.ImpactSubClass & classVal) != 0)
        {
            return true;
        }

        return false;
    }
}

/*
 * Unity component that holds a monster's server record and an optional NPCWander. Init sets both,
 * and UpdateMonster replaces only the record. Before Init, the getters return -1 or false.
 * CloseNPCWander disables wandering if a wander component was given.
 */
using UnityEngine;

public class DefenderMonster : MonoBehaviour
{
    ProtobufPacket._DefenderMonster m_MonsterInfo;
    NPCWander m_NPCWander;

    public void Init(ProtobufPacket._DefenderMonster monster, NPCWander wander)
    {
        m_MonsterInfo = monster;
        m_NPCWander = wander;
    }

    public void UpdateMonster(ProtobufPacket._DefenderMonster monster)
    {
        m_MonsterInfo = monster;
    }

    public int GetBirth()
    {
        return m_MonsterInfo != null ? m_MonsterInfo.Birth : -1;
    }

    public int GetId()
    {
        return m_MonsterInfo != null ? m_MonsterInfo.Id : -1;
    }

    public void CloseNPCWander()
    {
        if (m_NPCWander != null)
        {
            m_NPCWander.enabled = false;
        }
    }

    public bool IsInBattle()
    {
        return m_MonsterInfo != null ? m_MonsterInfo.IsInBattle : false;
    }
}

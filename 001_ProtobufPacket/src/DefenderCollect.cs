/*
 * Unity component that holds a collectable's server record; GetBirth returns its Birth, or -1
 * before Init.
 */
using UnityEngine;

public class DefenderCollect : MonoBehaviour
{
    ProtobufPacket._DefenderCollect m_CollectInfo;

    public void Init(ProtobufPacket._DefenderCollect collect)
    {
        m_CollectInfo = collect;
    }

    public int GetBirth()
    {
        return m_CollectInfo != null ? m_CollectInfo.Birth : -1;
    }
}

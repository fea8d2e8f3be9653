/*
 * Shows a score notice at once in a defender scene; anywhere else, including with no scene, it is
 * queued in DefenderScene's static cache.
 */
using Games.GlobeDefine;

public class GC_DEFENDER_SCORE_NOTICE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_SCORE_NOTICE packet)
	{
        if (GameManager.CurScene != null && GameManager.CurScene.IsDefenderScene())
		{
            Games.Utils.CenterNotice(packet.Notice);
		}
		else
		{
			DefenderScene.m_CacheScoreNotice.Add(packet.Notice);
		}
	}
}

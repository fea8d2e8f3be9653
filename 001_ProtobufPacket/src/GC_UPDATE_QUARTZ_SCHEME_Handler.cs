/*
 * Applies quartz scheme changes to the pool, then refreshes the three quartz-related windows that
 * are open.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_UPDATE_QUARTZ_SCHEME_Handler
{
    public static void ReceivePacket(GC_UPDATE_QUARTZ_SCHEME packet)
    {
        
        if(GameManager.PlayerDataPool.m_QuartzScheme == null)
        {
            return;
        }
        // isUpdateAll tells the scheme data whether the list is complete or partial.
        GameManager.PlayerDataPool.m_QuartzScheme.Update(packet.schemeList, packet.isUpdateAll);
        
        if(QuartzEquipWindow.Instance != null)
        {
            QuartzEquipWindow.Instance.RefreshCardQuartzScheme();
        }
        if(CardOrbmentWindow.Instance != null)
        {
            CardOrbmentWindow.Instance.RefreshQuartzScheme();
        }
        if(QuartzSchemeWindow.Ins != null)
        {
            QuartzSchemeWindow.Ins.Refresh();
        }
    }
}

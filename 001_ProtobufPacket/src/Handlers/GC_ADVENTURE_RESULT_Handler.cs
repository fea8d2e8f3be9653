using ProtobufPacket;

/// <summary>
/// 冒险Boss开启/关闭
/// </summary>
public class GC_ADVENTURE_RESULT_Handler
{
    /// <summary>
    /// An opened boss is remembered with its battle type and marked for its intro on the map; a
    /// closed one hides the entry. The map refreshes its boss entry when it is open.
    /// </summary>
    public static void ReceivePacket(GC_ADVENTURE_RESULT packet)
    {
        switch (packet.Result)
        {
            case GC_ADVENTURE_RESULT.ResultType.Open:
                AdventureController.BossId = packet.Id;
                AdventureController.BattleType = packet.BattleTypeId;
                PlayerPreferenceData.AdventureBossShowStatus = (int)AdventureController.ADVENTURE_BOSS_STATUS.START;
                break;
            case GC_ADVENTURE_RESULT.ResultType.Close:
                AdventureController.BossId = -1;
                PlayerPreferenceData.AdventureBossShowStatus = (int)AdventureController.AdventureShowType.Close;
                break;
            default:
                return;
        }
        if (MapUI.Ins != null)
        {
            MapUI.Ins.CheckShowAdventureBoss();
        }
    }
}

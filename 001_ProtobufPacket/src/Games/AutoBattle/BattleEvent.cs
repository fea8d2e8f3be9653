/*
 * Battle event types carrying the values of BattleEventType's Hit, ImpactsChange and Kill.
 */
namespace Games.AutoBattle
{
    public class BattleEvent
    {
        public enum EventType
        {
            BET_Hit = BattleEventType.Hit,
            BET_ImpactChanged = BattleEventType.ImpactsChange,
            BET_KillRole = BattleEventType.Kill,
        }
    }
}

/*
 * Skill damage roles, with Invalid at -1 and the roles numbered upward from 0.
 */
namespace Games.GlobeDefine
{
    public enum SkillDamageType
    {
        Invalid = -1,
        /// <summary>输出</summary>
        DamageDealer = 0,	
        /// <summary>群攻</summary>
        AreaOfEffect,
        /// <summary>控制</summary>
        CrowdControl,
    }
}

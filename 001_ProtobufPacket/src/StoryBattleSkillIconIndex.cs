// Indices into UIBattle.skillIconWidget.
public enum StoryBattleSkillIconIndex
{
    /// <summary>
    /// Index 0; the next two members are 1 and 2.
    /// </summary>
    STORYBATTLESKILLICONINDEX_1,
    STORYBATTLESKILLICONINDEX_2,
    STORYBATTLESKILLICONINDEX_3,
}

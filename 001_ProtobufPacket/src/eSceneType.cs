/// <summary>
/// Scene types; UI_Scene_Compound, value 0, is the only one.
/// </summary>
public enum eSceneType
{
    UI_Scene_Compound,
}

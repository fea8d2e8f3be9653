/*
 * Shows one boss skill icon, resolved from the Tab_SkillEx row through its BaseID to
 * Tab_SkillBase; on click it asks the controller to open the tip for the stored skill id.
 */
using ProtobufPacket;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class GuildBossTrailSkillItem : MonoBehaviour
{
    // 图标
    public UITexture icon;

    private int skillId;
    public void Refresh(int skillId)
    {
        Tab_SkillEx _data = TableManager.GetSkillExByID(skillId, 0);
        if (_data == null)
        {
            return;
        }
        Tab_SkillBase _baseData = TableManager.GetSkillBaseByID(_data.BaseID, 0);
        if (_baseData == null)
        {
            return;
        }
        // The id is stored only after both lookups succeed.
        this.skillId = skillId;
        AssetManager.SetIconSkillTexture(icon, _baseData.Icon);
    }

    // 显示技能Tips
    void OnClick()
    {
        if(GuildBossTrailController._instance != null)
        {
            GuildBossTrailController._instance.ShowSkillTips(skillId);
        }
    }


}

using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

[Collection("EngineLoop")]
public class WindowTests : IClassFixture<LobbyFixture>
{
    // the entries whose window has no script in the code (the README lists them), and the AR window, which closes
    // itself outside the AR scene (ARTests opens it there)
    static readonly HashSet<string> s_NoWindow = new HashSet<string>
    {
        "AugurRoot2", "GuildRoot", "AugurBuffLookupRoot", "PhotoFrameRoot", "StarWindowRoot", "StoryLevelEnterUI",
        "GuildContribute", "GuildBossBattleEnd", "HouseCardShowRoot", "HouseIntimacyRoot", "HouseChangeSkinRoot",
        "HouseProdPreviewRoot", "HouseProducePrepearRoot", "HouseProducingRoot", "HouseRelationRoot", "CollectionRoot",
        "MagicWeaponLinkRoot", "ChooseDispatchCardRoot", "StarTips", "SkillDescTip", "ShareRoot", "CollectionStarRoot",
        "EmojiShareRoot", "PhotoShareWindowRoot", "SkipSkillTV", "HeLuoAreaChoose", "SavingPower", "StoreAppearanceExRoot",
        "RedPacketNoticeRoot", "StorySkipRoot", "StoryRoleShow", "JiSiHeadInfo", "MapItem_StroyLevel", "MsdkUnionWindowRoot",
        "ARMainUI",
    };

    // Every window of UIInfo opens in the main scene through UIManager (an item through LoadItem), and its root
    // carries the game's script that its view names.
    [Fact]
    public void EveryWindowOpensWithItsScript()
    {
        List<string> failed = new List<string>();
        foreach (FieldInfo f in typeof(UIInfo).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            UIPathData pathData = f.GetValue(null) as UIPathData;
            if (pathData == null || s_NoWindow.Contains(f.Name))
                continue;
            GameObject ui = null;
            bool done = false;
            if (pathData.uiType == UIPathData.UIType.TYPE_ITEM)
                UIManager.LoadItem(pathData, (item, p) => { ui = item; done = true; });
            else
                UIManager.ShowUI(pathData, (ok, p) => { ui = ok ? UIManager.Instance().GetUILayer(pathData.uiType).GetUI(pathData.path) : null; done = true; });
            LobbyFixture.RunFrames(() => done, 5);
            MonoBehaviour script = null == ui ? null : ui.GetComponent<MonoBehaviour>();
            if (null == script || script.GetType().Assembly != typeof(MainUI).Assembly)
                failed.Add(f.Name + " (" + pathData.path + ")");
            if (pathData.uiType != UIPathData.UIType.TYPE_ITEM)
                UIManager.CloseUI(pathData);
            else if (null != ui)
                Object.Destroy(ui);
        }
        Assert.Empty(failed);
    }
}

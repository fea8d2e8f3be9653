/*
 * Shows the head icon and a tip naming the player's current cosplay skin, refreshed on each
 * OnUpdateCardCosply while enabled; clicking the icon opens the cosplay choice screen on the UI
 * stack.
 */
using UnityEngine;

public class UICardCosplyCurRole : MonoBehaviour
{
    public UISprite m_Icon;
    public GameObject m_TipsObj;
    public UILabel m_Tips;

    void OnEnable()
    {
        // Subscribed only while enabled; OnDisable removes the handler so a hidden panel gets no
        // updates.
        UIDelegate.OnUpdateCardCosply += Init;
        Init();
    }

    void OnDisable()
    {
        UIDelegate.OnUpdateCardCosply -= Init;
    }

    void Init()
    {
        CardCosply data = GameManager.PlayerDataPool.CardCosplyData;

        Games.Table.Tab_CardSkinData skindata = Games.Table.TableManager.GetCardSkinDataByID(data.GetCurSkinId(), 0);
        // A missing skin or model leaves the previous icon and text.
        if (skindata == null)
            return;

        Games.Table.Tab_CharModel model = Games.Table.TableManager.GetCharModelByID(skindata.CharModelId, 0);
        if (model == null)
            return;

        if (m_Icon != null)
        {
            AssetManager.SetSprite(m_Icon, model.HeadPicAtlas, model.HeadPic);
        }

        if (m_Tips != null)
        {
            m_Tips.text = StrDictionary.GetClientDictionaryString("#{9901}", CardTool.GetNameBySkinId(skindata.Id));
        }

        if (m_TipsObj != null)
        {
            // Switching off and on re-runs OnEnable on the tip's components, restarting them even
            // when the tip was already shown.
            m_TipsObj.SetActive(false);
            m_TipsObj.SetActive(true);
        }
    }

    public void OnClickIcon()
    {
        UIManager.ShowUI(UIInfo.BaiXiChooseRoot, null, null, UIStack.StackType.PushAndPop);
    }
}

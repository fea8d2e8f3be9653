/*
 * Fills one teammate slot on a team share board from a pre-info team member. It builds a local
 * Card from the card id and, when present, the member's proto card data. That card supplies the
 * name, rarity, head painting and stars, while the member supplies the head frame, tag, UR marker,
 * level and name. It then loads the member's avatar texture.
 */
using UnityEngine;

public class UIShareBoard_TeamMemberItem : MonoBehaviour
{
    public UILabel m_cardName;
    public UISprite m_cardRare;
    public GameObject[] m_cardStars;
    public UILabel m_tag;
    public GameObject m_tagObj;
    public UITexture m_CardPainting;
    public UISprite m_UserIcon;
    public UITexture m_UserCustomTex;
    public UILabel m_UserLevel;
    public UILabel m_UserName;
    public GameObject m_TagObj;       
    public UISprite _headFrame;
    private ShareController.ShareBoardPreInfo.TeamMember m_member;
    public void Init(ShareController.ShareBoardPreInfo.TeamMember member)
    {
        // When the member is null, the previous contents are left as they were.
        m_member = member;
        if (m_member == null)
        {
            return;
        }
        if (m_CardPainting != null)
        {
            m_CardPainting.gameObject.SetActive(true);
        }

        // The card starts from its id alone, and the proto data, when sent, fills in state such as
        // star count used below.
        Card card = new Card(m_member.cardId);
        if (m_member.card != null)
        {
            card.BuildFromProtoCard(m_member.card,ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.NONE);
        }
        m_cardName.text = card.GetName();
        m_cardRare.spriteName = CardTool.GetCardRareIconName(card.GetRare());
        AssetManager.SetFulingTexture(m_CardPainting, card.GetHeadIcon());
        HeadFrameHandler.UpdateHeadFrameUI(_headFrame, member.headFrame);
        // An empty tag hides m_TagObj, but a non-empty one does not switch it back on here.
        if (string.IsNullOrEmpty(m_member.tag))
        {
            m_TagObj.SetActive(false);
        }
        m_tag.text = m_member.tag;
        for (int i = 0; i < m_cardStars.Length; ++i)
        {
            m_cardStars[i].SetActive(i < card.Star);
        }
        // m_tagObj is a separate object from m_TagObj and shows only for UR members.
        if (m_tagObj != null)
        {
            m_tagObj.SetActive(member.IsUR());
        }

        m_UserLevel.text = m_member.level.ToString();
        m_UserName.text = m_member.name;
        UpdateHeadIcon();
    }
    



    //--------更新头像---------------------------------------
    private void UpdateHeadIcon()
    {
        if (m_member == null)
        {
            return;
        }
        LoadTextureController.LoadTexture(m_member.icon, LoadTextureController.BucketType.Head, m_UserCustomTex,
            m_UserIcon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.LITTLE);
    }

    /// <summary>
    /// The custom texture is shown and the sprite hidden whatever bSucc reports.
    /// </summary>
    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (m_UserCustomTex == null)
        {
            return;
        }
        m_UserCustomTex.gameObject.SetActive(true);
        m_UserIcon.gameObject.SetActive(false);
    }
}

/*
 * Shows a card's head portrait that slides one grid width right along x, found through a card,
 * role base attribute and character model table chain. Init stores the width and start position,
 * sets the sprite and magic effect, then arms the tween from the current position. PlayTween
 * clears the finished flag and plays forward; OnTweenOver wraps the card back and notifies
 * FairController.
 */
using UnityEngine;

public class FairBillCardItem : MonoBehaviour
{
    public UISprite m_Icon;
    public TweenPosition m_MoveTween;
    public GameObject m_MagicEffect;


    private float m_GridWidth;
    private Vector3 m_BeginPos = new Vector3(); 
    private bool m_IsTweenOver = true;
    public bool IsTweenOver{get{ return m_IsTweenOver; }}

    public void Init(int nCardId, bool bMagic, float fGridWidth, Vector3 beginPos)
    {
        Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(nCardId, 0);
        // A missing row at any of the three lookups returns early, leaving the earlier sprite,
        // width and tween untouched.
        if (null == tabCard)
            return;

        Games.Table.Tab_RoleBaseAttr tabRole = Games.Table.TableManager.GetRoleBaseAttrByID(tabCard.GetRoleBaseIDStepbyIndex(0), 0);
        if (null == tabRole)
            return;

        Games.Table.Tab_CharModel tabModel = Games.Table.TableManager.GetCharModelByID(tabRole.CharModelID, 0);
        if (null == tabModel)
            return;

        m_GridWidth = fGridWidth;
        m_BeginPos = beginPos;
        AssetManager.SetSprite(m_Icon, tabModel.HeadPicAtlas, tabModel.HeadPic);
        m_MagicEffect.SetActive(bMagic);

        UpdateTween();
    }
       

    public void UpdateTween()
    {
        // The tween starts from the current local position, so call this again after moving the
        // card.
        m_MoveTween.from = transform.localPosition;
        m_MoveTween.to = transform.localPosition +new Vector3(m_GridWidth, 0, 0);
        m_MoveTween.ResetToBeginning(true);
    }

    public void PlayTween()
    {
        m_IsTweenOver = false;
        m_MoveTween.PlayForward();
    }

    public void OnTweenOver()
    {
        // With width 100 and start x -300, a card tweening from 0 to 100 snaps back to -300.
        if(transform.localPosition.x > 0)
            transform.localPosition = m_BeginPos;

        m_IsTweenOver = true;
        if (null != FairController.Instance)
        {
            FairController.Instance.HandleBillCardTweenOver();
        }
    }
}

/*
 * Fills a card's head info with its speed rank, a level text and an environment icon. It also
 * plays or stops an attached effect, and on click passes the card stored by Init to
 * Melee.TransitionCard.
 */
using UnityEngine;
using Games.Table;

public class NpcConversionHeadInfo : MonoBehaviour
{
    public string[] envTypeSpriteName = new[] { "BattleHeadInfo_05Ren", "BattleHeadInfo_05Yao", "BattleHeadInfo_05Heng" };
    public UILabel _speedLabel;
    public UISprite _styleSprite;
    public UILabel _levelLabel;
  
    public UIPlayEffect _effectCom;

    
    Card _card; 
    public void Init(Card card)
    {
        if (card == null)
        {
            return;
        }
        _card = card;

        if (_speedLabel != null)
        {
            _speedLabel.text = Melee.GetSpeedSort(card).ToString();
        }
        if (_levelLabel != null)
        {
            // Max-level cards show dictionary entry 9097; other cards show entry 9096 formatted
            // with their level.
            if (card.IsLevelMax())
            {
                _levelLabel.text = StrDictionary.GetDicByID(9097);
            }
            else
            {

                _levelLabel.text = StrDictionary.GetDicByID(9096, new object[] { card.Level });
            }
          
        }
        if (_styleSprite != null)
        {
            _styleSprite.spriteName = CardTool.GetCardEnvironmentIcon(card.GetEnvironmentType());
        }
        
    }
    public void PlayEffect()
    {
        if (_effectCom == null)
        {
            return;
        }
        // PlayEffect and StopEffect do nothing when the effect is already in the requested state,
        // so repeated calls do not restart it.
        if (_effectCom.IsPlaying())
        {
            return;
        }
        if (!_effectCom.gameObject.activeSelf)
        {
            _effectCom.gameObject.SetActive(true);
        }
        _effectCom.Play();

    }
    public void StopEffect()
    {
        if (_effectCom != null && _effectCom.IsPlaying())
        {
            if (_effectCom.gameObject.activeSelf)
            {
                _effectCom.gameObject.SetActive(false);
            }
            _effectCom.Stop();
        }
    }

   public void OnClickTranstion()//按钮点击转换
    {
        // _card stays null until Init receives a non-null card.
        Melee.TransitionCard(_card);
        

    }
}

/*
 * Shows a card's awakening skin as a rotatable model and plays the card's voice line when the
 * model is tapped. Show resolves the skin from the card table, replaces any previous model built
 * through FakeObjRt and points the spin control at it. OnFakeClick follows the card, skin and
 * card-extend tables to a sound id and remembers it. OnDisable destroys the model and stops that
 * sound only if it is still the one playing.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// 卡片觉醒皮肤界面
/// </summary>
public class CardAwakeningSkinWindow : MonoBehaviour
{
    public FakeObjRt m_FakeRt;
    public SpinWithMouse m_SpinWithMouse;

    private Card m_Card = null;

    private Obj_Fake m_CardFake = null;
    private const string FakeName = "CardFake";

    /// <summary>
    /// Sound id started by this window, or -1 when none; OnDisable compares against it so it won't
    /// stop a sound started elsewhere.
    /// </summary>
    int m_PlayVoice = -1;

    private void OnDisable()
    {
        m_Card = null;

        if (m_CardFake != null)
        {
            ObjManager.DestroyFakeObj(m_CardFake);
            m_CardFake = null;
        }

        if (GameManager.SoundManager.IsRealSoundPlaying() && GameManager.SoundManager.GetCurRealSoundId() == m_PlayVoice)
        {
            GameManager.SoundManager.StopRealSound();
        }
        m_PlayVoice = -1;
    }

    public void Show(Card card)
    {
        if (card == null)
        {
            return;
        }

        // The window is activated before the table checks, so a card without a skin entry opens an
        // empty window.
        gameObject.SetActive(true);

        Tab_Card tCard = card.GetTable_Card();
        if (tCard == null)
        {
            return;
        }

        Tab_CardSkinData tSkin = TableManager.GetCardSkinDataByID(tCard.AwakeningSkin, 0);
        if (tSkin == null)
        {
            return;
        }

        // The old model is destroyed first so that repeated Show calls do not pile up models.
        if (m_CardFake != null)
        {
            ObjManager.DestroyFakeObj(m_CardFake);
            m_CardFake = null;
        }

        AvatarLoadInfo avatarInfo = new AvatarLoadInfo();
        avatarInfo.m_BodyId = tSkin.CharModelId;
        m_CardFake = m_FakeRt.Refresh(tCard.InfoFakeObjId, avatarInfo);
        if (m_CardFake != null)
        {
            m_SpinWithMouse.target = m_CardFake.FakeAvatar.AvatarTrans;
        }

        // Stored last, so OnFakeClick does nothing until a Show call has built a model.
        m_Card = card;
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }

    public void OnFakeClick()
    {
        if (m_Card == null || m_CardFake == null)
        {
            return;
        }

        Tab_Card tCard = m_Card.GetTable_Card();
        if (tCard == null)
        {
            return;
        }

        Tab_CardSkinData tSkin = TableManager.GetCardSkinDataByID(tCard.AwakeningSkin, 0);
        if (tSkin == null)
        {
            return;
        }

        Tab_CardExtend tCardEx = TableManager.GetCardExtendByID(tSkin.CardExtendId, 0);
        if (tCardEx == null)
        {
            return;
        }

        m_PlayVoice = tCardEx.CardInfoSound;
        GameManager.SoundManager.PlayRealSound(m_PlayVoice, false);
    }
}

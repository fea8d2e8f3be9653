/*
 * Fills one bracket cell of a guild-versus-guild knockout view from two optional rank entries, a
 * top one and a bottom one. Init turns on either the match container or the result container, then
 * fills the top slot and the bottom slot in the same way.
 */
using UnityEngine;
using ProtobufPacket;

public class GVGOutDay3Item : MonoBehaviour {

    public GameObject m_PkObj;
    public GameObject m_ResObj;

    public UISprite m_TopRankSprite;
    public UILabel[] m_TopGuildName;
    public UISprite m_BottomRankSprite;
    public UILabel[] m_BottomGuildName;
    public GameObject[] m_EmytyObj;

    public enum SHOW_TYPE {
        PK,
        RESULT,
    }

    /// <summary>
    /// Each guild name label in a slot's array gets the same text. An empty slot is passed as null.
    /// </summary>
    public void Init(GVG_RankItem top, GVG_RankItem bottom, SHOW_TYPE type, float posX) {
        // Every placeholder object is hidden first, and nothing below shows any of them again, so
        // all of them stay inactive after Init whatever the inputs.
        for (int i = 0; i < m_EmytyObj.Length; i++) {
            m_EmytyObj[i].SetActive(false);
        }
        if (type == SHOW_TYPE.RESULT) {
            m_ResObj.SetActive(true);
            m_PkObj.SetActive(false);
        }
        else if (type == SHOW_TYPE.PK) {
            m_ResObj.SetActive(false);
            m_PkObj.SetActive(true);
        }

        // A null top entry hides the rank sprite but still shows every name label, filled with
        // dictionary string 10697 instead of a guild name.
        if (top == null) {
            m_TopRankSprite.gameObject.SetActive(false);
            for (int i = 0; i < m_TopGuildName.Length; i++) {
                m_TopGuildName[i].gameObject.SetActive(true);
                m_TopGuildName[i].text = StrDictionary.GetDicByID(10697);
            }
        }
        else {
            m_TopRankSprite.gameObject.SetActive(true);
            // The sprite name comes from GVGInterface.GetOutRankSpriteName, keyed by the entry's
            // rank value.
            m_TopRankSprite.spriteName = GVGInterface.GetOutRankSpriteName(top.rank);
            for (int i = 0; i < m_TopGuildName.Length; i++) {
                m_TopGuildName[i].gameObject.SetActive(true);
                m_TopGuildName[i].text = top.guildName;
            }
        }

        // The bottom slot follows the same null and non-null rules as the top slot, using its own
        // sprite and label array.
        if (bottom == null) {
            m_BottomRankSprite.gameObject.SetActive(false);
            for (int i = 0; i < m_BottomGuildName.Length; i++) {
                m_BottomGuildName[i].gameObject.SetActive(true);
                m_BottomGuildName[i].text = StrDictionary.GetDicByID(10697);
            }
        }
        else {
            m_BottomRankSprite.gameObject.SetActive(true);
            m_BottomRankSprite.spriteName = GVGInterface.GetOutRankSpriteName(bottom.rank);
            for (int i = 0; i < m_BottomGuildName.Length; i++) {
                m_BottomGuildName[i].gameObject.SetActive(true);
                m_BottomGuildName[i].text = bottom.guildName;
            }
        }
    }


}

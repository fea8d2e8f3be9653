/*
 * Cutscene character whose model and name come from inspector fields rather than from the main
 * player. Awake marks it Custom so the base CreateAvatar reads AvatarInfo, and each enable copies
 * the body and weapon ids into that info before creating the player. GetHeadInfoName picks the
 * label from a fixed name, from a random pool, or returns nothing.
 */
using UnityEngine;
using Games.LogicObj;

public class CutsceneCustomChar : CutscenePlayer 
{
    //控制属性
    public int m_NameSex = 0;
    public string m_CharName;
    public int m_BodyId = -1;
    public int m_WeaponId = -1;
    public int m_TalismanId = -1;
    public int m_FaceId = -1;
    public int m_HairId = -1;
    public int m_WeaponRefineEffect_RHand = -1;
    public int m_WeaponRefineEffect_LHand = -1;

    //Avatar完整数据结构
    private AvatarLoadInfo m_AvatarInfo = new AvatarLoadInfo();
    public AvatarLoadInfo AvatarInfo
    {
        get { return m_AvatarInfo; }
    }

    void Awake()
    {
        m_AvatarType = CutscenePlayer.AvatarType.Custom;
    }

    /// <summary>
    /// Runs on every enable, without the base class's m_AutoCreate check.
    /// </summary>
    void OnEnable()
    {
        m_AvatarInfo.m_BodyId = m_BodyId;
        m_AvatarInfo.m_WeaponId = m_WeaponId;

        CreatePlayer();
    }

    void OnDisable()
    {
        if (m_CutsceneHeadInfo != null)
        {
            AssetManager.UnLoadHeadInfoPrefab(m_CutsceneHeadInfo.gameObject);
        }
    }

    public string GetHeadInfoName()
    {
        if (ObjManager.MainPlayer == null)
            return string.Empty;

        if (!m_ShowName)
        {
            return string.Empty;
        }

        if (!string.IsNullOrEmpty(m_CharName))
        {
            return m_CharName;
        }

        // An m_NameSex of 0 uses the male pool; any other value uses the female pool.
        string[] szRandomName = null;

        if (m_NameSex == 0)
        {
            szRandomName = m_MaleRandomName;
        }
        else
        {
            szRandomName = m_FemaleRandomName;
        }

        if (szRandomName == null)
        {
            return string.Empty;
        }

        if (szRandomName.Length == 0)
        {
            return string.Empty;
        }
        else if (szRandomName.Length == 1)
        {
            return szRandomName[0];
        }
        else
        {
            // The retry loop below only ends once it draws a name unlike the main player's
            // RoleName, so this scan first proves such a name exists; if all of them match, an
            // empty name is returned.
            bool bAvailable = false;

            for (int i = 0; i < szRandomName.Length; ++i)
            {
                if (szRandomName[i] != ObjManager.MainPlayer.RoleName)
                {
                    bAvailable = true;

                    break;
                }
            }

            if (!bAvailable)
            {
                return string.Empty;
            }

            // Range excludes its upper bound, so the index stays within the array.
            int randomIndex = UnityEngine.Random.Range(0, szRandomName.Length);

            while (szRandomName[randomIndex] == ObjManager.MainPlayer.RoleName)
            {
                randomIndex = UnityEngine.Random.Range(0, szRandomName.Length);
            }

            return StrDictionary.GetClientDictionaryString(szRandomName[randomIndex]);
        }
    }
}

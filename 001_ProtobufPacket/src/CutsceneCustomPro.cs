/*
 * Cutscene character configured through four-slot arrays of look ids. Awake marks it CustomPro so
 * the base CreateAvatar reads this component's AvatarInfo, and enabling creates the player only
 * when a main player exists. GetHeadInfoName draws only from the shared male name pool.
 */
using UnityEngine;
using Games.LogicObj;

public class CutsceneCustomPro : CutscenePlayer 
{
    //控制属性
    public int[] m_NameSex;
    public string[] m_CharName;
    public int[] m_BodyId = new int[4] { -1, -1, -1, -1 };
    public int[] m_WeaponId = new int[4] { -1, -1, -1, -1 };
    public int[] m_TalismanId = new int[4] { -1, -1, -1, -1 };
    public int[] m_FaceId = new int[4] { -1, -1, -1, -1 };
    public int[] m_HairId = new int[4] { -1, -1, -1, -1 };
    public int[] m_WeaponRefineEffect_RHand = new int[4] { -1, -1, -1, -1 };
    public int[] m_WeaponRefineEffect_LHand = new int[4] { -1, -1, -1, -1 };

    //Avatar完整数据结构
    private AvatarLoadInfo m_AvatarInfo = new AvatarLoadInfo();
    public AvatarLoadInfo AvatarInfo
    {
        get { return m_AvatarInfo; }
    }

    void Awake()
    {
        m_AvatarType = CutscenePlayer.AvatarType.CustomPro;
    }

    void OnEnable()
    {
        if (ObjManager.MainPlayer == null)
            return;

        CreatePlayer();
    }

    void OnDisable()
    {
        if (m_CutsceneHeadInfo != null)
        {
            AssetManager.UnLoadHeadInfoPrefab(m_CutsceneHeadInfo.gameObject);
        }
    }

    /// <summary>
    /// Returns empty when there is no main player or names are hidden; otherwise it picks from the
    /// male pool, without reading m_NameSex or m_CharName.
    /// </summary>
    public string GetHeadInfoName()
    {
        if (ObjManager.MainPlayer == null)
            return string.Empty;

        if (!m_ShowName)
        {
            return string.Empty;
        }

        if (CutscenePlayer.m_MaleRandomName.Length == 0)
        {
            return string.Empty;
        }
        else if (CutscenePlayer.m_MaleRandomName.Length == 1)
        {
            return CutscenePlayer.m_MaleRandomName[0];
        }
        else
        {
            // Confirms that at least one pool name differs from the main player's RoleName, since
            // the redraw loop below would otherwise never end. With seven names and one of them
            // matching, each draw repeats with a chance of 1/7.
            bool bAvailable = false;

            for (int i = 0; i < CutscenePlayer.m_MaleRandomName.Length; ++i)
            {
                if (CutscenePlayer.m_MaleRandomName[i] != ObjManager.MainPlayer.RoleName)
                {
                    bAvailable = true;

                    break;
                }
            }

            if (!bAvailable)
            {
                return string.Empty;
            }

            // The upper bound is exclusive, so indices run from 0 to Length - 1.
            int randomIndex = UnityEngine.Random.Range(0, CutscenePlayer.m_MaleRandomName.Length);

            while (CutscenePlayer.m_MaleRandomName[randomIndex] == ObjManager.MainPlayer.RoleName)
            {
                randomIndex = UnityEngine.Random.Range(0, CutscenePlayer.m_MaleRandomName.Length);
            }

            return StrDictionary.GetClientDictionaryString(CutscenePlayer.m_MaleRandomName[randomIndex]);
        }
    }
}

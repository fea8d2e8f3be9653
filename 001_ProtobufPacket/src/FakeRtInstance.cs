using Games.LogicObj;
using UnityEngine;

/// <summary>
/// One speaker slot of the NPC dialog: it shows the speaker's preview model, plays the action
/// and effect asked for (-1 for none) once the model is loaded, and dims the speaker who is not
/// talking. Refresh with -1 or Reset hides the slot.
/// </summary>
public class FakeRtInstance : MonoBehaviour
{
    public FakeObjRt m_FakeRt;
    public GameObject m_DarkMask;

    public int anim = -1;
    public int effect = -1;
    public bool hightlight = false;

    private Obj_Fake m_Fake;

    public void Refresh(int fakeObjId, AvatarLoadInfo loadInfo)
    {
        if (fakeObjId == -1 || m_FakeRt == null)
        {
            Reset();
            return;
        }
        gameObject.SetActive(true);
        if (m_DarkMask != null)
        {
            m_DarkMask.SetActive(!hightlight);
        }
        m_Fake = loadInfo == null ? m_FakeRt.Refresh(fakeObjId, OnLoadOver) : m_FakeRt.Refresh(fakeObjId, loadInfo, OnLoadOver);
    }

    void OnLoadOver()
    {
        if (m_Fake == null)
        {
            return;
        }
        if (anim != -1)
        {
            m_Fake.PlayAnimation(anim);
        }
        if (effect != -1)
        {
            m_Fake.PlayEffect(effect);
        }
    }

    public void Reset()
    {
        m_Fake = null;
        anim = -1;
        effect = -1;
        hightlight = false;
        gameObject.SetActive(false);
    }
}

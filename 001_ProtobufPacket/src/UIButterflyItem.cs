/*
 * Attaches a clickable butterfly effect to a UI transform. TryAdd returns an item already under
 * the parent if there is one. Otherwise it plays the effect under the parent and looks for its
 * Animation. Only when the Animation is found is the new object parented and Init called; if not,
 * TryAdd returns null. Init reads the clip lengths in milliseconds and, after half of the first
 * clip, adds the collider and widget that make the item clickable. For example, clips of 1.2 s and
 * 0.8 s give 1200 and a total of 2000, and the collider appears after 600 ms.
 */
using UnityEngine;
using Games;

public class UIButterflyItem : MonoBehaviour
{
    /// <summary>
    /// Index 0 is the default clip, replayed after a click; index 1 is played on click. OnClick
    /// needs at least two entries.
    /// </summary>
    public readonly string[] m_butterflyEffects = new string[] 
    {
         "e_ui_socialntercourse",
         "e_ui_socialntercourse_2",
    };

    public static readonly string m_effectName = "e_ui_socialintercourse";
    private GameObject m_effect;
    private Animation m_anim;
    private uint m_bortherTime = 0;
    /// <summary>
    /// The sum of all clip lengths found, in ms. A click waits this long before another click is
    /// accepted.
    /// </summary>
    private uint m_quietNeedTime = 0;   //静置的时间总和

    private bool m_isCanInteract = true;

    public static UIButterflyItem TryAdd(Transform parent, Vector3 vec3, int widgetDepth = 100)
    {
        if (parent == null)
        {
            return null;
        }

        var btl = parent.GetComponentInChildren<UIButterflyItem>();
        if (btl != null)
        {
            return btl;
        }

        GameObject go = new GameObject("butterflyItem");
        btl = Utils.TryAddComponent<UIButterflyItem>(go);

        if (null != btl)
        {
            btl.m_effect = UIManager.PlayEffect(m_effectName, parent, Vector3.zero, 0, 501);
            if (btl.m_effect != null)
            {
                var ede = btl.m_effect.GetComponentInChildren<UIEmptyDrawCall>();
                if (null != ede)
                {
                    // Sets the effect's draw depth to the requested widget depth.
                    ede.depth = widgetDepth;
                }

                btl.m_anim = btl.m_effect.GetComponentInChildren<Animation>();
                if (btl.m_anim != null)
                {
                    btl.m_effect.SetActive(false);
                    go.layer = parent.gameObject.layer;
                    go.transform.parent = parent;
                    go.transform.localScale = Vector3.one;
                    // Places the new object at the animation's position and keeps the parent's
                    // layer, so the click area lines up with the visible effect.
                    go.transform.position = btl.m_anim.transform.position;
                    go.transform.localRotation = Quaternion.identity;

                    btl.Init(vec3, widgetDepth);
                    return btl;
                }
            }
        }

        return null;
    }

    public void Init(Vector3 vec3, int depth)
    {
        if (m_anim == null || this.gameObject == null)
        {
            return;
        }

        //计算每段动画需要的时间，以及静置所需要的时间
        for (int i = 0; i < m_butterflyEffects.Length; i++)
        {
            AnimationClip clip = m_anim.GetClip(m_butterflyEffects[i]);
            if (clip != null)
            {
                // Rounded up to whole milliseconds; for example, 1.2345 s becomes 1235.
                uint tmpTime = (uint)Mathf.CeilToInt(clip.length * 1000f);
                if (i == 0)
                {
                    m_anim.clip = clip;
                    m_bortherTime = tmpTime;
                }

                m_quietNeedTime += tmpTime;
            }
        }

        m_effect.SetActive(true);

        // Before this timer fires there is no collider, so clicks do nothing. The lambda checks
        // this == null because the item may be destroyed first.
        GameTimer.AddTimer(m_bortherTime / 2, 0, () =>
        {
            if (this == null)
            {
                return;
            }

            this.transform.position = m_anim.transform.position;

            BoxCollider box = Utils.TryAddComponent<BoxCollider>(this.gameObject);
            box.center = Vector3.zero;
            box.size = vec3;

            UIWidget widget = Utils.TryAddComponent<UIWidget>(this.gameObject);
            widget.depth = depth;
        });
    }

    public void OnClick()
    {
        // m_isCanInteract blocks repeat clicks until the full quiet time has passed.
        if (m_isCanInteract && m_butterflyEffects.Length > 1)
        {
            m_isCanInteract = false;

            PlayEffect(m_butterflyEffects[1]);
            // Switches back to the default clip after the first clip's length has passed.
            GameTimer.AddTimer(m_bortherTime, 0, PlayEffect, m_butterflyEffects[0]);
            GameTimer.AddTimer(m_quietNeedTime, 0, () =>
            {
                m_isCanInteract = true;
            });
        }
    }

    private void PlayEffect(string szName)
    {
        if (this == null || m_anim == null)
        {
            return;
        }

        var ac = m_anim.GetClip(szName);
        if (ac != null)
        {
            m_anim.clip = ac;
            m_anim.Play();
        }
    }

    /// <summary>
    /// Leaves the animation's clip set to the default first clip.
    /// </summary>
    public void OnDestroy()
    {
        if (m_anim && m_butterflyEffects.Length > 0 && m_anim.GetClip(m_butterflyEffects[0]))
        {
            m_anim.clip = m_anim.GetClip(m_butterflyEffects[0]);
        }
    }
}

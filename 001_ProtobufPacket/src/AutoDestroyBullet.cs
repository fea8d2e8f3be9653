using UnityEngine;

//普通子弹的生命周期
public class AutoDestroyBullet : MonoBehaviour
{
    //子弹存活时间
    public float livetime;
    private float timer = 0f;

    //子弹特效
    public GameObject effect { get; set; }

    private Transform m_Trans;

    public Transform CachedTrans
    {
        get
        {
            return m_Trans ?? (m_Trans = transform);
        }
    }

    private void OnEnable()
    {
        // Reset on enable and disable so a reused bullet counts its life from zero.
        timer = 0;
    }

    private void OnDisable()
    {
        timer = 0;
    }

    void OnDestroy()
    {
        // A destroyed bullet is always removed here; its effect is released only if DoDestroy
        // has not run yet, since after DoDestroy effect is null.
        if (SkillBulletMgr.Ins != null)
        {
            SkillBulletMgr.Ins.RemoveCreated(gameObject);
            if (effect != null)
            {
                SkillBulletMgr.Ins.DestroyBulletRes(effect);
            }
        }
    }

    void Update()
    {
        if (timer >= livetime)
        {
            //飞行将结束时调用特效动画计时
            DoDestroy();
            //自我销毁
            DestroyImmediate(gameObject);
        }
        else
        {
            //计时
            timer += Time.deltaTime;
        }
    }

    //技能结束调用
    public void DoDestroy()
    {
        if (effect == null) return;
        if (SkillBulletMgr.Ins != null)
        {
            SkillBulletMgr.Ins.DestroyBulletRes(effect);
        }
        // Cleared so the effect is released only once, even if OnDestroy follows.
        effect = null;
    }
}

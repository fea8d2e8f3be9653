//剧情对象加载控制
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;

/// <summary>
/// Spawns res after delay seconds, either under this object or, when parent is set, under a child
/// path of the parent's spawned object once that exists. It then optionally plays clip on the
/// spawned object. The instance is kept in go and reused on later enables.
/// </summary>
public class CutsceneObject : MonoBehaviour
{
    public GameObject res;
    public AnimationClip clip;
    public float delay = 0;

    [Space, Header("绑定到某个需要加载的资源，不需要绑定的不用配")]
    public CutsceneObject parent;
    public string attchPath;

    /// <summary>
    /// These three values apply only in the AttachTo path; an object spawned under this transform
    /// gets zero offset, identity rotation and unit scale.
    /// </summary>
    public Vector3 localOffset = Vector3.zero;
    public Vector3 localRot = Vector3.zero;
    public Vector3 localScale = Vector3.one;

    public GameObject go { get; private set; }
    public Animation anim { get; private set; }

    Coroutine playCoroutine;

    void OnEnable()
    {
        playCoroutine = StartCoroutine(_Play());
    }

    IEnumerator _Play()
    {
        if (go == null)
        {
            if (parent == null)
            {
                yield return new WaitForSeconds(delay);
                go = GameObject.Instantiate(res, transform) as GameObject;
                if (go != null)
                {
                    Transform trans = go.transform;
                    trans.localPosition = Vector3.zero;
                    trans.localRotation = Quaternion.identity;
                    trans.localScale = Vector3.one;
                }
            }
            else
            {
                // Polls each frame until the parent CutsceneObject has spawned its object, so the
                // order in which the two are enabled does not matter.
                while (parent.go == null)
                {
                    yield return null;
                }
                yield return new WaitForSeconds(delay);
                go = AttachTo(parent.go, res, attchPath);
            }
        }
        else
        {
            // On re-enable, the earlier instance is shown again after the delay instead of
            // spawning another.
            yield return new WaitForSeconds(delay);
            go.SetActive(true);
        }


        Utils.SetAllChildLayer(go.transform, gameObject.layer);
        if (clip != null)
        {
            anim = go.GetComponentInChildren<Animation>();
            if (anim != null)
            {
                anim.AddClip(clip, clip.name);

                // AlwaysAnimate keeps the clip running while offscreen. Sampling frame 0 poses the
                // model before play, and StopAll stops any other clip.
                anim.cullingType = AnimationCullingType.AlwaysAnimate;
                clip.SampleAnimation(anim.gameObject, 0);
                anim.Play(clip.name, PlayMode.StopAll);
            }
        }
    }

    public GameObject AttachTo(GameObject parentGo, GameObject cihldRes, string path)
    {
        if (parentGo == null)
        {
            return null;
        }

        // An empty path attaches to the parent root; a path that Find cannot resolve makes the
        // method return null.
        Transform trans = string.IsNullOrEmpty(path) ? parentGo.transform : parentGo.transform.Find(path);

        if (trans != null)
        {
            GameObject childGo = GameObject.Instantiate(cihldRes, trans) as GameObject;

            if (childGo != null)
            {
                Transform childTrans = childGo.transform;
                childTrans.localPosition = localOffset;
                childTrans.localRotation = Quaternion.Euler(localRot);
                childTrans.localScale = localScale;
            }
            return childGo;
        }

        return null;
    }

    void OnDisable()
    {
        if (go != null)
        {
            go.SetActive(false);
        }
        // Stopping the coroutine keeps a pending delay from spawning or showing the object while
        // this component is disabled.
        if (playCoroutine != null)
        {
            StopCoroutine(playCoroutine);
            playCoroutine = null;
        }
    }
}

/*
 * Plays popup notices of paper added by a player. Static Show enqueues a PaperLeaderData in a
 * static queue and either refreshes the open instance or opens the UI. Start records the instance,
 * hides all slots and plays the first entry. Each RefreshUI dequeues one entry into a free slot,
 * one that is inactive with a Forward tween direction. When a slot's tween finishes,
 * OnTweenFinished resets and hides it, plays the next entry and closes the UI once nothing remains
 * queued.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;

public class DrawCardPaperShow : MonoBehaviour {

    [Serializable]
    public class TweenCom
    {
        public GameObject obj;
        public UILabel paperLabel;
        public UISprite headSprite;
        /// <summary>
        /// 头像
        /// </summary>
        public UITexture HeadTexture;
        public UIPlayTween playTween;
        public UISprite headFrame;
        public UILabel level;
    }

    /// <summary>
    /// Static, so entries queued before the window exists wait here until Start plays them.
    /// </summary>
    private static System.Collections.Queue _poolQueue = new Queue();

    private static DrawCardPaperShow instance;

    public TweenCom[] _tweenCom;

    public static void Show(ulong icon,int level,int paperId,int count)
    {
        _poolQueue.Enqueue(new PaperLeaderData(icon,level,paperId,count));
        // When the window is already open, the new entry is played right away if a slot is free.
        if(ins != null)
        {
            ins.RefreshUI();
        }
        else
        {
            UIManager.ShowUI(UIInfo.UIDrawCardPaperShow);
        }
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.UIDrawCardPaperShow);
    }

    public static DrawCardPaperShow GetGUI()
    {
        return ins;
    }

    public static DrawCardPaperShow ins
    {
        get
        {
            return instance;
        }
    }

    void Start()
    {
        instance = this;
        for (int i = 0; i < _tweenCom.Length; i++)
        {
            TweenCom tween = _tweenCom[i];
            if (tween != null && tween.obj != null)
            {
                tween.obj.SetActive(false);
            }
        }
        RefreshUI();
    }

    void OnDestroy()
    {
        instance = null;
    }

    public void RefreshUI()
    {
        if (_poolQueue != null && _poolQueue.Count > 0)
        {
            // The queue is non-generic, so entries need a cast back to PaperLeaderData.
            PaperLeaderData data = (PaperLeaderData)_poolQueue.Dequeue();
            if (data == null)
            {
                return;
            }
            PlayTween(data);
        }
    }

    public void PlayTween(PaperLeaderData data)
    {
        // With no free slot the already dequeued entry is not shown.
        TweenCom com = GetTweenObj();
        if(com == null)
        {
            return;
        }
        // The head texture loads asynchronously; the fallback sprite stays visible until the
        // callback hides it.
        LoadTextureController.LoadTexture(data.m_icon, LoadTextureController.BucketType.Head, com.HeadTexture, com.headSprite,
            (bSucc, textureName) =>
            {
                if (com.HeadTexture == null)
                {
                    return;
                }
                // The load callback hides the fallback head sprite once a head texture exists.
                if (com.headSprite != null)
                {
                    com.headSprite.gameObject.SetActive(false);
                }
            },
        LoadTextureController.LoadImageStyle.MEDIUM);

        HeadFrameHandler.UpdateHeadFrameUI(com.headFrame, data.m_nFrameIndex);
        if(com.paperLabel != null)
        {
            // A count of 5 gives "<paper name> + 5", the name looked up through the paper id.
            com.paperLabel.text = string.Format("{0} + {1}", StrDictionary.GetDicByID(GlobeVar.DRAWCARD_PAPER_SPRITE_NAMEDIC[data.m_paperId]), data.m_count);
        }
        if(com.level != null)
        {
            com.level.text = data.m_level.ToString();
        }
        if(com.obj != null)
        {
            com.obj.SetActive(true);
         }
        if(com.playTween != null)
        {
            com.playTween.Play(true);
        }
    }

    public TweenCom GetTweenObj()
    {
        if(_tweenCom == null)
        {
            return null;
        }
        for(int i = 0; i < _tweenCom.Length; i ++)
        {
            TweenCom com = _tweenCom[i];
            if(com == null)
            {
                continue;
            }
            // A slot is free only when its object is inactive and its tween still faces Forward.
            if(!com.obj.activeSelf && com.playTween.playDirection == AnimationOrTween.Direction.Forward)
            {
                return com;
            }
        }
        return null;
    }

    public void OnTweenFinished()
    {
        // UITweener.current is the tweener whose finish callback is running, identifying the
        // finished slot.
        if (UITweener.current != null)
        {
            UIWidget wiget = UITweener.current.GetComponent<UIWidget>();
            if(wiget != null)
            {
                // Alpha is restored to 1 so the slot starts visible on its next use.
                wiget.alpha = 1;
            }

            UITweener.current.ResetToBeginning();
            UITweener.current.gameObject.SetActive(false);
            RefreshUI();
            // Checked after RefreshUI has dequeued, so the close comes once the queue has been
            // emptied.
            if (_poolQueue.Count <= 0)
            {
                Close();
            }
        }
    }
}

/// <summary>
/// Data for one notice; the head frame index defaults to 0 when not given.
/// </summary>
public class PaperLeaderData
{
    public ulong  m_icon;
    public int m_level;
    public int m_paperId;
    public int m_count;
    public int m_nFrameIndex;
    public PaperLeaderData(ulong icon, int level, int paperId, int count, int   nFrameIndex = 0)
    {
        m_icon = icon;
        m_level = level;
        m_paperId = paperId;
        m_count = count;
        m_nFrameIndex = nFrameIndex;
    }
}

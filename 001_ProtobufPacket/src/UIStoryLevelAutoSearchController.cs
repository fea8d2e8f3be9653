/*
 * Runs a repeating search for story-copy targets in one coroutine whose handle is kept in
 * m_autoSearchCoroutine, so at most one search runs at a time. ChangeSearchType moves the
 * selection marker to the pressed button, sets the search type and restarts or starts the search.
 * The loop asks StoryCopySearchTarget for a target whenever nothing is moving to one and waits
 * longer after a hit. It ends with a notice and StopAutoSearch when no target is found.
 */
using System.Collections;
using UnityEngine;
using Games.Table;
using Games;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.TableDate;

// use as a singleton class
public class UIStoryLevelAutoSearchController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; a later instance overwrites it.
    /// </summary>
    private static UIStoryLevelAutoSearchController s_instance;

    private Coroutine m_autoSearchCoroutine;
    private StoryCopySearchTarget m_searchTargetManager = new StoryCopySearchTarget();

    public Transform selected;

    public static UIStoryLevelAutoSearchController Instance
    {
        get
        {
            return s_instance;
        }
    }

    void Awake()
    {
        s_instance = this;
        m_searchTargetManager.IsSearchDefDear = false;
    }

    void OnDestroy()
    {
        s_instance = null;
    }

    public void ChangeSearchType(int searchType, GameObject triggerBtn)
    {
        selected.gameObject.SetActive(true);
        selected.position = triggerBtn.transform.position;
        m_searchTargetManager.SetSelectType(false, searchType);
        RestartSearch(true, true);
    }

    /// <summary>
    /// A running search is always restarted; a stopped one starts only when bForceStart is true.
    /// </summary>
    void RestartSearch(bool bHint, bool bForceStart)
    {
        if (m_autoSearchCoroutine != null)
        {
            StopCoroutine(m_autoSearchCoroutine);
            m_autoSearchCoroutine = null;

            StartAutoSearch(bHint);
        }
        else if (bForceStart)
        {
            StartAutoSearch(bHint);
        }
    }

    public void StartAutoSearch(bool bHint = true)
    {
        // No search starts while the assistant is active; bHint only decides whether a notice is
        // shown.
        if (StoryCopyAssistantManager.IsAssistanting())
        {
            if (bHint)
            {
                Utils.CenterNotice(8531, false);
            }
            return;
        }

        if (m_autoSearchCoroutine == null)
        {
            m_autoSearchCoroutine = StartCoroutine(StartAutoSearchTarget());
        }
    }

    public void StopAutoSearch()
    {
        if (m_autoSearchCoroutine != null)
        {
            StopCoroutine(m_autoSearchCoroutine);
            m_autoSearchCoroutine = null;
        }
        selected.gameObject.SetActive(false);
    }

    IEnumerator StartAutoSearchTarget()
    {
        // Let StartAutoSearch store the handle before any path below can end the search.
        yield return null;

        if (GameManager.PlayerDataPool == null)
        {
            m_autoSearchCoroutine = null;
            yield break;
        }

        // Data is cleared once per search run, not on each pass of the loop.
        m_searchTargetManager.ClearData();

        while (true)
        {
            // Each pass waits 0.5 s, and a found target adds 5.5 s, so the next search comes no
            // sooner than 6 s later.
            if (!StoryCopySearchTarget.IsMoving2Target)
            {
                if (m_searchTargetManager.FindTheTarget(false))
                {

                    yield return new WaitForSeconds(5.5f);
                }
                else
                {
                    Utils.CenterNotice(8532, false);
                    // StopAutoSearch clears the handle and hides the marker before the coroutine
                    // ends.
                    StopAutoSearch();
                    yield break;
                }
            }

            yield return new WaitForSeconds(0.5f);
        }
    }
}

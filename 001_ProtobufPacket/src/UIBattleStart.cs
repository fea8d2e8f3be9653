/*
 * Three battle intro overlays, each exposing itself through a static Ins that is set in Awake and
 * cleared in OnDestroy. UIBattleStart replays its TweenGroup on every enable and reports
 * completion through IsFinish. UIBattleStartNew.Play resets both state groups, sets the two number
 * sprites and starts a timed coroutine. That coroutine switches state by the environment's type,
 * fires the doChangeEnv callback and then closes its UI. UIBattleWaveStart closes itself three
 * seconds after each enable.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Table;


public class UIBattleStart : MonoBehaviour
{
    public static UIBattleStart Ins;

    TweenGroup tween;

    void Awake()
    {
        Ins = this;
        tween = Utils.TryAddComponent<TweenGroup>(gameObject);
    }

    void OnDestroy()
    {
        Ins = null;
    }

    void OnEnable()
    {
        tween.Play(true);
    }

    public bool IsFinish()
    {
        return tween.IsFinish();
    }
}

public class UIBattleStartNew : MonoBehaviour
{
    public static UIBattleStartNew Ins;

    public SpriteNum renNum;
    public SpriteNum yaoNum;
    public GameObject openTween;
    public StateGroup state1;
    public StateGroup state2;

    public float fadeInTime = 0.6f;
    public float delayTime = 0.2f;
    public float envChangeDelay;
    public float closeTime = 1.5f;

    public delegate void changeEnvDel();
    public changeEnvDel doChangeEnv;

    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    public Coroutine Play(int r, int y, int enveID)
    {
        openTween.gameObject.SetActive(false);
        state1.ChangeState("Normal");
        state2.ChangeState("Normal");
        renNum.num = r;
        yaoNum.num = y;
        return StartCoroutine(_Play(enveID));
    }

    System.Collections.IEnumerator _Play(int enveID)
    {
        Tab_Environment tab = TableManager.GetEnvironmentByID(enveID, 0);
        if (tab == null)
        {
            // An environment missing from the table ends the coroutine at once, leaving both
            // states at Normal and the UI open.
            yield break;
        }

        yield return new WaitForSeconds(fadeInTime);
        // EnvirType 0 selects the Ren state; any other value selects Yao, and the same rule is
        // used for state2 below.
        state1.ChangeState(tab.EnvirType == 0 ? "Ren" : "Yao");

        yield return new WaitForSeconds(delayTime);
        state2.ChangeState(tab.EnvirType == 0 ? "Ren" : "Yao");
        openTween.gameObject.SetActive(true);

        yield return new WaitForSeconds(envChangeDelay);
        if (doChangeEnv != null)
        {
            doChangeEnv();
        }

        yield return new WaitForSeconds(closeTime);
        UIManager.CloseUI(UIInfo.UIBattleStartNew);
    }
}

public class UIBattleWaveStart : MonoBehaviour
{
    public UILabel waveLb;
    public static UIBattleWaveStart Ins;

    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    void OnEnable()
    {
        Invoke("Close", 3f);
    }

    void Close()
    {
        UIManager.CloseUI(UIInfo.UIBattleWaveStart);
    }
}

/*
 * Runs the daily stamina screen: a big tree model, a row of stamina item slots and a day or night
 * NPC dialog. Awake registers the instance in the static Ins, which items use to reach the tree
 * model. Unity calls OnEnable before Start, so the first InitDialog runs before LoadTreeFakeObj
 * and Init fill in the tree and the slots. Once the NPC model finishes loading, its callback plays
 * the animation of the cached dialog row. A mask click finishes the typewriter text, or closes the
 * UI if typing is done.
 */
using UnityEngine;
using Games;
using Games.Dojo;
using Games.LogicObj;
using Games.UI;
using Games.Table;
using Games.GlobeDefine;


public class DailyStaminaGetController : MonoBehaviour
{
    public DailyStaminaGetItem[] DailyStaminaGetItems;
    public Transform m_ModelParent;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no controller is alive.
    /// </summary>
    public static DailyStaminaGetController Ins;
    private Obj_Fake m_TreeFake;
    public Obj_Fake TreeFake { get { return m_TreeFake; } }

    public UILabel m_DialogContent;
    public UILabel m_NpcName;
    public FakeObjRt m_FakeRt;
    /// <summary>
    /// Table ids of the NPC dialog rows; InitDialog picks one of them from the current scene
    /// environment.
    /// </summary>
    public int DayDialgoId = 613;
    public int NightDialgoId = 640;

    private Tab_NpcDialog m_CacheDialog;
    private Obj_Fake m_ObjFake = null;

    private void Awake()
    {
        Ins = this;
        m_DialogContent.text = string.Empty;
    }

    private void OnDestroy()
    {
        Ins = null;
    }

    private void Start()
    {
        LoadTreeFakeObj();
        Init();
    }

    private void OnEnable()
    {
        UIManager.SetHeadBoardStatesOnUIChange(HEADBOARD_HIDE_UI.DAILY_STAMINA, true);
        FakeDof.TriggerDialogDof(true);
        InitDialog();
    }

    private void OnDisable()
    {
        UIManager.SetHeadBoardStatesOnUIChange(HEADBOARD_HIDE_UI.DAILY_STAMINA, false);
        FakeDof.TriggerDialogDof(false);
    }

    private void ResetPriter()
    {
        TypewriterEffect priter = m_DialogContent.GetComponent<TypewriterEffect>();
        if (priter != null) priter.ResetToBeginning();
    }

    private void LoadTreeFakeObj()
    {
        Tab_DailyStaminaGet tab = TableManager.GetDailyStaminaGetByID(1, 0); //拿第一条数据用于加载大树
        if (tab == null) return;
        m_TreeFake = ObjManager.CreateFakeObj(tab.TreeFakeObjId, string.Empty, 
            m_ModelParent, (int)LAYER.DIALOG, null, false, false);
    }

    public void Init()
    {
        DailyStaminaTools.ClickSaveDailyStamina();
        
        // All slots are hidden first, so slots with no table row stay hidden.
        foreach (DailyStaminaGetItem item in DailyStaminaGetItems)
            item.gameObject.SetActive(false);

        var items = TableManager.GetDailyStaminaGet();
        int i = 0;
        // Rows fill slots in the table's iteration order across all groups; with 3 slots and 4
        // rows, the fourth row is dropped.
        foreach (var item in items)
        {
            foreach(var tab in item.Value) {
                if (i >= 0 && DailyStaminaGetItems.Length > i)
                {
                    DailyStaminaGetItems[i].Init(tab);
                    i++;
                }
            }
        }
    }

    public void InitDialog()
    {
        // Without environment data nothing is set, and the label keeps the empty text from Awake.
        if (null == GameManager.EnvManager || GameManager.EnvManager.CurEvnTable == null) return;
        var SceneType = (SCENE_ENVIRONMENT_TYPE)(GameManager.EnvManager.CurEvnTable.EnvirType);
        int id = -1;
        // Only NIGHT uses the night dialog; every other environment type uses the day dialog.
        switch (SceneType)
        {
            case SCENE_ENVIRONMENT_TYPE.NIGHT:
                id = NightDialgoId;
                break;
            default:
                id = DayDialgoId;
                break;
        }
        var NpcDialog = TableManager.GetNpcDialogByID(id, 0);
        if (NpcDialog == null) return;
        // Kept so the model-loaded callback can read FakeObjAnim after the asynchronous load.
        m_CacheDialog = NpcDialog;

        m_NpcName.text = NpcDialog.NpcName;
        m_DialogContent.text = NpcDialog.Dialog;
        this.ResetPriter();

        LoadFakeObj(NpcDialog.FakeObjID);

        TutorialRoot.HideTutorialMainBase();
        TutorialRoot.HideMaskWhole();
    }

    public void LoadFakeObj(int nFakeObjID)
    {
        // An id of -1 means the dialog row has no model.
        if (nFakeObjID == -1) return;
        m_ObjFake = m_FakeRt.Refresh(nFakeObjID, OnLoadFakeObjModelOver);
    }

    private void OnLoadFakeObjModelOver()
    {
        // Either may still be missing if the load finishes before a dialog was cached.
        if (null == m_ObjFake || m_CacheDialog == null) return;

        if (m_CacheDialog.FakeObjAnim != -1)
            m_ObjFake.PlayAnimation(m_CacheDialog.FakeObjAnim, true);
    }

    public void OnClickMask()
    {
        TypewriterEffect priter = m_DialogContent.GetComponent<TypewriterEffect>();
        // The first click while text is still typing completes it, and a later click closes the
        // UI.
        if (priter != null && priter.isActive) priter.Finish();
        else this.OnClose();
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.DailyStaminaGetRoot);
    }
}

/*
 * Runs the augur draw window. A static instance is set in Start and cleared on destroy. Each Show
 * rebuilds a fake tube model and hands it to the drag component. A lock blocks closing while a
 * draw request is pending, and OnGetNewAugur releases it and destroys the fake. AugurCheck gates
 * press, drag and shake input on the remaining draw count and rate-limits the no-draws notice. A
 * per-second counter runs while the window is enabled and is reported when it is disabled.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class AugurRoot : MonoBehaviour
{
    /// <summary>
    /// Ins stays null until Start has run, and again after OnDestroy.
    /// </summary>
    private static AugurRoot Instance = null;

    // 屏幕的高宽比 < 画面的高度比的时候羊皮卷的y
    public float m_QianTong_Y_4_3;
    // 屏幕的高宽比 > 画面的高度比的时候羊皮卷的y
    public float m_QianTong_Y_16_9;
    // 羊皮卷
    public GameObject m_QianTong;

    // 需要拖拽的图片
    public Transform m_DragTran;

    // 创建羊皮卷成功会放这里
    public Transform fakeObjModel;
    // 羊皮卷做拉动动作的单位
    public AugurQiantongDrag   m_QianTongDrag;

    // 背景动画
    public GameObject m_QiantongEffect;

    // 获取占卜新结果的时候隐藏的物体
    public GameObject m_hideObj;

    Games.LogicObj.Obj_Fake m_QianTongFake = null;

    // dummy伪装怪物的名字
    const string FakeName = "QianTongFake";


    public static AugurRoot Ins
    {
        get
        {
            return Instance;
        }
    }
    // 通知冷却时间
    long m_NoticeCDStamp = 0;

    int m_shadowCameraMask;

    public bool IsLockForDrawAugur
    {
        get;
        set;
    }

    /// <summary>
    /// These are set from outside before the window opens. UpdateTutorialOnShow reads them once and
    /// resets them to Invalid and -1.
    /// </summary>
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;

    void Start()
    {
        Instance = this;
    }

    void OnEnable()
    {
        // Starts the usage counter. OnDisable stops it and reports it.
        isStartTiming = true;
        if (m_hideObj.activeSelf != true)
        {
            m_hideObj.SetActive(true);
        }

    }

    void OnDestroy()
    {
        Instance = null;
        if (null != m_QianTongFake)
        {
            Games.LogicObj.ObjManager.DestroyFakeObj(m_QianTongFake);
            m_QianTongFake = null;
        }
    }

    public void BreakDraw()
    {
    }

    // start get AugurData
    ProtobufPacket._AugurData GetProtoData()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerAugurData == null)
            return null;
        return GameManager.PlayerDataPool.PlayerAugurData.ProtoAugurData;
    }

    public void Init()
    {
        m_QiantongEffect.SetActive(false);
        UpdateTutorialOnShow();
    }

    public void Show()
    {
        if (null == GameManager.PlayerDataPool)
            return;
        AugurData data = GameManager.PlayerDataPool.PlayerAugurData;

        m_QianTong.SetActive(true);
        if (null != m_QianTongFake)
        {
            Games.LogicObj.ObjManager.DestroyFakeObj(m_QianTongFake);
            m_QianTongFake = null;
        }
        // Any previous fake is destroyed first, so each Show leaves exactly one tube model.
        m_QianTongFake = Games.LogicObj.ObjManager.CreateFakeObj(37, FakeName, fakeObjModel, 12, new Games.LogicObj.Obj_Fake.OnLoadFakeObjModelOver(this.OnLoadQianTongFakeOver), false, false);

		{
			Vector3 TransLocalPosition = new Vector3();
			TransLocalPosition.y = m_QianTong_Y_4_3;
			// A logical height of 640 selects the 16:9 position. A height of 850, and any other
			// height, uses the 4:3 value.
			int nLogicHeight = UIRootAdapter.GetLogicHeight(true);
			if ( nLogicHeight == 640 )
			{
				TransLocalPosition.y =  m_QianTong_Y_16_9;
			}
			else if( nLogicHeight == 850 )
			{
				TransLocalPosition.y = m_QianTong_Y_4_3;
			}
			else
			{
				TransLocalPosition.y = m_QianTong_Y_4_3;
			}
			m_DragTran.localPosition = TransLocalPosition;  
		}

        // The drag component is initialised only when the fake exists. Otherwise its Update stays
        // idle.
        if (null != m_QianTongFake)
        {
            m_QianTongDrag.Init(m_QianTongFake);
        }
    }

    void OnLoadQianTongFakeOver()
    {
        if (null == m_QianTongFake)
            return;
        m_QianTongFake.PlayAnimation(40, true);
    }

    // 关闭
    public void OnCloseClick()
    {
        // Closing is ignored while a draw request is pending.
        if (IsLockForDrawAugur)
            return;
        UIManager.CloseUI(UIInfo.AugurBagRoot,false);
    }

    public void OnQianTongCloseClick()
    {
    }

    // 收到新的Augur结果的时候呼叫的
    public void OnGetNewAugur()
    {
        IsLockForDrawAugur = false;
		if (null != GameManager.SoundManager)
		{
			GameManager.SoundManager.PlaySoundEffect((int)SoundDefine.ENM_CmnSoundEffect.eCMN_Augur_QiTan);
		}
        m_hideObj.SetActive(false);
        if (null != m_QianTongFake)
        {
            Games.LogicObj.ObjManager.DestroyFakeObj(m_QianTongFake);
            m_QianTongFake = null;
        }
    }

    // 进行Augur检查
    public bool AugurCheck(bool sendNotice)
    {
        // Only a count of exactly zero blocks a draw.
        if(AugurTool.GetLeftTimes() == 0)
        {
            // 没有剩余次数
            if (sendNotice)
            {
                // The notice appears at most once per cooldown. After a notice at stamp 100, calls
                // stay silent until stamp 104.
                if (Games.Utils.GetTimeStamp() > m_NoticeCDStamp)
                {
                    Games.Utils.CenterNotice(Games.GlobeDefine.GameCenterNoticeDefine.AugurNoTimes, false);
                    m_NoticeCDStamp = Games.Utils.GetTimeStamp() + 3;
                }
            }
            return false;
        }
        return true;
    }
    void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.Invalid &&
            m_TutorialStepOnShow == -1)
        {
            return;
        }

        // Only augur step 5 advances to step 6 here. Any other pending value is simply cleared.
        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.Augur &&
            m_TutorialStepOnShow == 5)
        {
            if (null != AugurBagRoot.Ins)
                AugurBagRoot.Ins.SetTopLeftObjState(false);
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.Augur, 6);
        }

        m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }
    int del;
    void Update()
    {
        if (isStartTiming)
        {
            // del counts whole seconds while enabled and is never reset, so each report carries
            // the total across every period this component was enabled.
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1f)
            {
                del++;
                _updateTime = 0f;
            }
        }
    }
    float _updateTime;
    bool isStartTiming = false;
    void OnDisable()
    {
        isStartTiming = false;
        Dictionary<string, string> dic = new Dictionary<string, string>();
        // The count is formatted by MsdkController.GetReportTime and sent as the YaoQianTime field
        // of a YaoQian event.
        dic.Add("YaoQianTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("YaoQian", dic, true);
    }
    public void HandleTutorialAutoClose()
    {
        if (null != AugurBagRoot.Ins)
            AugurBagRoot.Ins.SetTopLeftObjState(true);
    }

}

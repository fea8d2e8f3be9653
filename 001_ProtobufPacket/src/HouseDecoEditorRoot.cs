/*
 * Runs the house decoration editing panel. On enable it reads the current yard skin's table row
 * and collects its valid decoration points, skipping -1 entries, and selects the first one. It
 * fills the point list, aims the camera and subscribes to the yard's change and unlock events.
 * When the selected point's row is drawn, the decoration list is rebuilt from deco table entries
 * on that point. SelectDeco previews a decoration in the scene, and SelectPoint and OnClickBack
 * put back the yard's saved decoration before moving on. mCurPoint and mCurDeco are shared by all
 * of these and reset to -1 on disable.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class HouseDecoEditorRoot : UIControllerBase<HouseDecoEditorRoot>
{
	//-------------------------------------------------
	public int CurPoint { get { return mCurPoint; } }
	public int CurDeco	{ get { return mCurDeco; } }
	//-------------------------------------------------
	[SerializeField]
	private ListWrapController mPointListCtr;
	[SerializeField]
	private ListWrapController mDecoListCtr;
	//-------------------------------------------------
	private List<int> mPointList = new List<int>();
	private List<int> mDecoList = new List<int>();
	/// <summary>
	/// -1 means no point is selected. SelectPoint ignores -1, and OnClickBack does nothing while
	/// either field is -1.
	/// </summary>
	private int mCurPoint = -1;
	private int mCurDeco = -1;

	//-----------------------------------------------------------------
	void Awake ()
	{
		SetInstance(this);
	}

	//-----------------------------------------------------------------
	void OnEnable ()
	{
		//关闭常驻界面
		ConvenientNoticeController.Close();
		//初始化坑位列表
		Yard yard = Yard.Instance;
		if (yard == null || yard.ProtoYard == null || yard.ProtoYard.SkinData == null) {
			// If the yard or its skin data is missing, the lists stay empty and no yard events are
			// subscribed. OnDisable's removals are then harmless no-ops.
			return;
		}
		int skinid = yard.ProtoYard.SkinData.SkinId;
		Tab_HouseSkin skin_cfg = TableManager.GetHouseSkinByID (skinid, 0);
		if (skin_cfg == null) {
			return;
		}
		mPointList.Clear ();
		mCurPoint = -1;
		for (int i = 0; i < skin_cfg.getDecoPointCount (); ++i) {
			int point = skin_cfg.GetDecoPointbyIndex (i);//decoid的第三位和第四位，借来当池子下面四棵树的pointid了
			if (point == -1) {
				continue;
			}
			mPointList.Add (point);
			// The first valid point becomes the initial selection. For example, points [-1, 5, 7]
			// give mPointList [5, 7] and mCurPoint 5.
			if (mCurPoint == -1) {
				mCurPoint = point;
			}
		}
		mPointListCtr.InitList(mPointList.Count, UpdatePoint,false);
		// Uses mCurDeco, which is only set when the selected point's row is drawn. If the deco
		// lookup or the scene point is null, the camera is left unchanged.
		UpdateCamCfg ();
		Yard.msDelOnChangeDeco += OnChangeDeco;
		Yard.msDelOnUnlockDeco += OnUnlockDeco;
	}
	//-----------------------------------------------------------------
	void OnDisable ()
	{
		//打开常驻界面
		ConvenientNoticeController.Show();
		Yard.msDelOnChangeDeco -= OnChangeDeco;
		Yard.msDelOnUnlockDeco -= OnUnlockDeco;
		mPointList.Clear ();
		mCurPoint = -1;
		mDecoList.Clear ();
		mCurDeco = -1;
	}
	//-----------------------------------------------------------------
	//进入时或者进入成功时更新镜头
	void UpdateCamCfg ()
	{
		HouseScene scene = GameManager.CurScene as HouseScene;
		if (scene != null) {
			Tab_HouseDeco cfg = TableManager.GetHouseDecoByID (mCurDeco, 0);
			if (cfg == null) {
				return;
			}
			HouseDecoPoint point = scene.GetDecoPointInstance (cfg.PointID);
			if (point == null) {
				return;
			}
			GameManager.CameraManager.FollowTarget = point.transform;
			GameManager.CameraManager.CameraChangeParam (cfg.CamCfg, 0f, null);
		}
	}
	//-----------------------------------------------------------------
	void UpdatePoint (GameObject obj, int index)
	{
		// Guards against recycled list cells whose index falls outside the current point list.
		if (obj == null || index < 0 || index >= mPointList.Count) {
			return;
		}
		HouseDecoPointUI ui_item = obj.GetComponent<HouseDecoPointUI> ();
		if (ui_item == null) {
			return;
		}
		obj.SetActive (true);
		int pointdataid = mPointList [index];
		//是否为被选中的点
		bool isSelPoint = (pointdataid == mCurPoint);
		ui_item.Refresh ( pointdataid, isSelPoint);
		//用选中的坑位点更新装饰列表
		if (isSelPoint) {
			mDecoList.Clear ();
			Yard yard = Yard.Instance;
			if (yard != null) {
				// Resets the selection to the deco the yard has saved for this point, which
				// discards any unconfirmed preview.
				mCurDeco = yard.GetCurDecoByPoint (pointdataid);
			}
			Dictionary<int, List<Tab_HouseDeco>> info = TableManager.GetHouseDeco ();
			foreach (var value in info.Values) {
				// Only the first entry of each deco id's list is checked. This requires each list
				// to be non-empty.
				Tab_HouseDeco cfg = value [0];
				if (cfg.PointID == pointdataid) {
					mDecoList.Add (cfg.Id);
				}
			}
			mDecoListCtr.InitList(mDecoList.Count, UpdateDeco,false);
		}
	}
	//-----------------------------------------------------------------
	void UpdateDeco (GameObject obj, int index)
	{
		if (obj == null || index < 0 || index >= mDecoList.Count) {
			return;
		}
		HouseDecoItemUI ui_item = obj.GetComponent<HouseDecoItemUI> ();
		if (ui_item == null) {
			return;
		}
		obj.SetActive (true);
		int decoid = mDecoList [index];
		//是否为被选中的deco
		bool isSelDeco = (decoid == mCurDeco);
		ui_item.Refresh (decoid, isSelDeco);
	}
	//-----------------------------------------------------------------
	//更改选中的坑位
	public void SelectPoint (int point)
	{
		if (mCurPoint == point || point == -1) {
			return;
		}
		HouseScene scene = GameManager.CurScene as HouseScene;
		if (scene == null) {
			return;
		}
		if (Yard.Instance == null) {
			return;
		}
		//如果换的是新坑位，是要还原该坑位的装饰的
		if (mCurDeco != Yard.Instance.GetCurDecoByPoint (mCurPoint)&&mCurDeco!=-1) {
			SelectDeco (Yard.Instance.GetCurDecoByPoint (mCurPoint));
		}
		mCurPoint = point;
		OnFinishChangePoint ();
	}
	//-----------------------------------------------------------------
	//更改当前的装饰
	public void SelectDeco (int deco)
	{
		if (mCurDeco == deco || deco == -1) {
			// Selecting the current deco, or -1, loads nothing but still redraws the items so the
			// highlight stays correct.
			mDecoListCtr.UpdateAllItem ();
			return;
		}
		// Set before the scene checks, so the selection changes even if no scene point can be
		// loaded.
		mCurDeco = deco;
		//进行场景的载入
		HouseScene scene = GameManager.CurScene as HouseScene;
		if (scene != null && Yard.Instance !=null && Yard.Instance.ProtoYard!=null) {
			Tab_HouseDeco cfg_deco =TableManager.GetHouseDecoByID (deco, 0);
			if (cfg_deco == null)
			{
				return;
			}
			HouseDecoPoint point = scene.GetDecoPointInstance(cfg_deco.PointID);
			if (point == null)
			{
				return;
			}
			point.LoadDeco (deco, Yard.Instance.ProtoYard.Level);
			GameManager.CameraManager.FollowTarget = point.transform;
			GameManager.CameraManager.CameraChangeParam (cfg_deco.CamCfg, 0f, null);
		}
		mDecoListCtr.UpdateAllItem ();
	}
	//-----------------------------------------------------------------
	//返回，点击跳转的时候也会有
	public void OnClickBack()
	{
		if (mCurDeco == -1 || mCurPoint == -1 || Yard.Instance == null ) {
			return;
		}
		// Compares the preview with the saved deco so that leaving never keeps an unsaved
		// decoration in the scene.
		int curdeco = Yard.Instance.GetCurDecoByPoint (mCurPoint);
		//如果不一样了，还原数据
		if (mCurDeco != curdeco) {
			SelectDeco (curdeco);
		}
		//可能进行的跳转表现
		OnFinishQuit ();
	}
	//-----------------------------------------------------------------
	void OnChangeDeco (bool suc, int skinid, int point, int decoid)
	{
		if (!suc) {
			return;
		}
		// After a successful change, the preview becomes the saved deco, so a later back or point
		// switch finds nothing to revert.
		SelectDeco (decoid);
	}
	//-----------------------------------------------------------------
	void OnUnlockDeco (bool suc, int decoid)
	{
	}
	//-----------------------------------------------------------------
	void OnFinishChangePoint ()
	{
		//指向新焦点后的操作
		//每次更换焦点坑位，都会进行装饰列表的刷新
		mPointListCtr.UpdateAllItem();
		// Runs after the redraw so the camera uses the new point's saved deco.
		UpdateCamCfg ();
	}
	//-----------------------------------------------------------------
	void OnFinishQuit ()
	{
		HouseScene scene = GameManager.CurScene as HouseScene;
		if (scene == null) {
			return;
		}
		scene.SwitchMode (HouseScene.HouseMode.NORMAL);
	}
	//-----------------------------------------------------------------
}

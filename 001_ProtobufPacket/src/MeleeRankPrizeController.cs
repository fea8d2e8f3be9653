/*
 * Looks up this prize screen's widgets by fixed child paths under the transform and stores them in
 * fields. Four scheme rows each supply a title, a parameter label and a check button, so index i
 * of the three arrays refers to the same row. Gen_InitWidgets must run before any field is read; a
 * path that is not found makes FindChild return null, and the following GetComponent call throws.
 */
using UnityEngine;
using Games.Table;
using Games;

public partial class MeleeRankPrizeController
{
	// Auto generated method based on xml config file. DO NOT MODIFY IT.
	void Gen_InitWidgets()
	{
		CGen_schemeLabels = new UILabel[]{
		transform.FindChild("Content/Scheme01/Title").GetComponent<UILabel>(),
		transform.FindChild("Content/Scheme02/Title").GetComponent<UILabel>(),
		transform.FindChild("Content/Scheme03/Title").GetComponent<UILabel>(),
		transform.FindChild("Content/Scheme04/Title").GetComponent<UILabel>()
		};
		CGen_maks = transform.FindChild("Content/CoverBg").gameObject;
		CGen_closeBtn = transform.FindChild("Content/Close").GetComponent<UIButton>();
		CGen_schemeLabels1 = new UILabel[]{
		transform.FindChild("Content/Scheme01/Parameter").GetComponent<UILabel>(),
		transform.FindChild("Content/Scheme02/Parameter").GetComponent<UILabel>(),
		transform.FindChild("Content/Scheme03/Parameter").GetComponent<UILabel>(),
		transform.FindChild("Content/Scheme04/Parameter").GetComponent<UILabel>()
		};
		CGen_labelTitle = transform.FindChild("Content/LabelTitle").GetComponent<UILabel>();
		CGen_labelDesc01 = transform.FindChild("Content/LabelDesc01/Desc").GetComponent<UILabel>();
		CGen_labelDesc02 = transform.FindChild("Content/LabelDesc02/Desc").GetComponent<UILabel>();
		CGen_lineGrid = transform.FindChild("Content/LineGrid/Grid").gameObject.GetComponent<UIGrid>();
		CGen_fakeUIGrid = transform.FindChild("Content/FakeGrid/Grid").gameObject.GetComponent<UIGrid>();
		// Check buttons come from each row's Check_Btn child, in the same row order as the two
		// label arrays.
		CGen_cheakBtns = new UIEventListener[]{
		transform.FindChild("Content/Scheme01/Check_Btn").gameObject.GetComponent<UIEventListener>(),
		transform.FindChild("Content/Scheme02/Check_Btn").gameObject.GetComponent<UIEventListener>(),
		transform.FindChild("Content/Scheme03/Check_Btn").gameObject.GetComponent<UIEventListener>(),
		transform.FindChild("Content/Scheme04/Check_Btn").gameObject.GetComponent<UIEventListener>()
		};
	}
	
	UILabel[] CGen_schemeLabels;
	/// <summary>
	/// The CoverBg object is kept as a GameObject rather than a component.
	/// </summary>
	GameObject CGen_maks;
	UIButton CGen_closeBtn;
	UILabel[] CGen_schemeLabels1;
	UILabel CGen_labelTitle;
	UILabel CGen_labelDesc01;
	UILabel CGen_labelDesc02;
	UIGrid CGen_lineGrid;
	UIGrid CGen_fakeUIGrid;
	UIEventListener[] CGen_cheakBtns;
}

/*
 * Lays out a health bar as side-by-side segments in a UITable: the live bar sized to the current
 * max HP, a reduced max HP segment, and a shield fill measured against the full sum. SetValue
 * computes the fractions and runs UpdateBar to resize only in the cases its flag logic allows.
 */
using UnityEngine;

[RequireComponent(typeof(UITable))]
public class HPBarItem : MonoBehaviour
{
	public struct HPValue
	{
		public int hp;
		public int maxHP;
		public int maxHPReduce;
        public int shiled;
	}
	public DoubleBar hpBar;
	public UISprite maxHpReduce;
    public UISprite shiled;

	private int width;
	private UITable table;

	// Use this for initialization
	void Awake()
	{
		table = GetComponent<UITable>();
		// The starting width of the bar is the full width that every segment width is scaled from.
		width = hpBar.fast.width;
		hpBar.slow.pivot = UIWidget.Pivot.Left;
		hpBar.fast.pivot = UIWidget.Pivot.Left;
		maxHpReduce.pivot = UIWidget.Pivot.Left;
        shiled.pivot = UIWidget.Pivot.Left;
        table.pivot = UIWidget.Pivot.Left;
        table.cellAlignment = UIWidget.Pivot.Left;
        table.hideInactive = true;
        maxHpReduce.gameObject.SetActive(false);
        shiled.gameObject.SetActive(false);
	}

	private float hpPercent;
	private float maxHpReducePercent;
    private float shiledPercent;

	public void SetValue(HPValue valueList)
	{
		// Shares are taken of max HP plus the reduced part; for example, maxHP 800 and maxHPReduce
		// 200 give hpPercent 0.8 and maxHpReducePercent 0.2.
		int maxHPSum = valueList.maxHP + valueList.maxHPReduce;
		hpPercent = (float)valueList.maxHP / (float)(maxHPSum);
		maxHpReducePercent = (float)valueList.maxHPReduce / (float)(maxHPSum);
        
        if (valueList.shiled > 0)
        {
            shiled.gameObject.SetActive(true);
            shiled.fillAmount = (float)valueList.shiled / (float)(maxHPSum);
        }
        else
            shiled.gameObject.SetActive(false);


		// The health fill is relative to the current max HP, not to the sum.
		hpBar.value = (float)(valueList.hp) / (float)(valueList.maxHP);

		bool needReposition = false;
		// Resizes when a reduced segment exists or the flag is set; because every resize sets the
		// flag, every call after the first resize resizes as well.
		if (valueList.maxHP != maxHPSum || lastHasOtherBar)
		{
			needReposition = true;
		}
		else
		{
			lastHasOtherBar = false;
		}


		if (needReposition)
		{
			lastHasOtherBar = true;
			UpdateBar();
		}
	}

	bool lastHasOtherBar = false;

	public void UpdateBar()
	{
		hpBar.SetWidth((int)(width * hpPercent));
		SetBarWidth(maxHpReduce, maxHpReducePercent);

		table.Reposition();
	}

	void SetBarWidth(UISprite bar, float percent)
	{
		// A zero or negative share hides the segment, so the table, which has hideInactive on,
		// closes the gap.
		if (percent <= 0)
		{
			if (bar.gameObject.activeSelf)
				bar.gameObject.SetActive(false);
		}
		else
		{
			if (!bar.gameObject.activeSelf)
				bar.gameObject.SetActive(true);

			bar.width = (int)(width * percent);
		}
	}
}

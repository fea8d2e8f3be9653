/*
 * A magic button that shows the magic's icon and the count the player holds, and passes its stored
 * id to the controller when clicked. The controller re-runs Init on every button whenever a held
 * count changes.
 */
using UnityEngine;

using Games.Table;

public class FairMagicBtnItem : MonoBehaviour
{
	
	public UI2DSprite m_PicSprite;
	public UILabel m_CountLabel;
	
	private int m_MagicId;
	
	public void Init(Tab_FairMagic tData, int nCount)
	{
		// A null row keeps the previous id, picture and count.
		if(tData == null)
		{
			return;
		}
		m_MagicId = tData.Id;
		m_PicSprite.sprite2D = Res2DManager.getInstance().LoadSprite("UI/Par_Activities/" + tData.FullIcon);
		GlobeDefine.ResolutionHelper.Set2DSpriteForResolution(m_PicSprite, 80, 80, GlobeDefine.FitForResolution.ScaleNarrow, GlobeDefine.FitForResolution.ScaleWide);
		m_CountLabel.text = nCount.ToString();
	}
	
	public void OnItemClick()
	{
		if(FairController.Instance != null)
		{
			FairController.Instance.HandleMagicBtnItemClick(m_MagicId);
		}
	}
	
}

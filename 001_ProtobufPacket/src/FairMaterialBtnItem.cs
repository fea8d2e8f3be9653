/*
 * A material button that loads the material's icon at 80×80 and reports its stored id to the
 * controller when clicked. The controller then checks that id against the next material the
 * current bill needs.
 */
using UnityEngine;

using Games.Table;

public class FairMaterialBtnItem : MonoBehaviour
{
	
	public UI2DSprite m_PicSprite;
	
	private int m_MaterialId;
	
	public void Init(Tab_FairMaterial tData)
	{
		if(tData == null)
		{
			return;
		}
		m_MaterialId = tData.Id;
		m_PicSprite.sprite2D = Res2DManager.getInstance().LoadSprite("UI/Par_Activities/" + tData.FullIcon);
		GlobeDefine.ResolutionHelper.Set2DSpriteForResolution(m_PicSprite, 80, 80, GlobeDefine.FitForResolution.ScaleNarrow, GlobeDefine.FitForResolution.ScaleWide);
	}
	
	public void OnItemClick()
	{
		if(FairController.Instance != null)
		{
			FairController.Instance.HandleMaterialBtnItemClick(m_MaterialId);
		}
	}
	
}

/*
 * Shows one required material of the current bill. Init loads the material's full icon from the
 * material table at 64×64 and hides the cooking effect. The controller turns that effect on as
 * each correct material is entered in order, and turns it off on a mistake.
 */
using UnityEngine;

using Games.Table;

public class FairBillFoodMatItem : MonoBehaviour
{
	
	public GameObject m_CookingEffect;
	public UI2DSprite m_PicSprite;
	
	private int m_MaterialId;
	
	public int MaterialId { get { return m_MaterialId; } }
	
	public void Init(int nMaterialId)
	{
		m_MaterialId = nMaterialId;
		
		Tab_FairMaterial tMaterial = TableManager.GetFairMaterialByID(m_MaterialId, 0);
		if(tMaterial == null)
		{
		    return;
		}
		m_PicSprite.sprite2D = Res2DManager.getInstance().LoadSprite("UI/Par_Activities/" + tMaterial.FullIcon);
		GlobeDefine.ResolutionHelper.Set2DSpriteForResolution(m_PicSprite, 64, 64, GlobeDefine.FitForResolution.ScaleNarrow, GlobeDefine.FitForResolution.ScaleWide);
		
		m_CookingEffect.SetActive(false);
	}
	
	public void UpdateEffectShow(bool bShow)
	{
	    m_CookingEffect.SetActive(bShow);
	}
	
}

/*
 * Shows a buff's icon, name and description from the impact table each time the object is enabled,
 * and toggles a marker depending on whether the async PVP data says the player has that buff.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class BuffTipsItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel nameLb;
    public UILabel descLb;
    public GameObject notHaveObj;

    /// <summary>
    /// -1 means unset; Refresh does nothing until a caller assigns an id.
    /// </summary>
    public int impactId = -1;

    void OnEnable()
    {
        Refresh();   
    }

    public void Refresh()
    {
        // Requires the player data pool and its async PVP data, because ownership is read from
        // there.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.AsyncPVP == null)
        {
            return;
        }
        if (impactId == -1)
        {
            return;
        }

        Tab_Impact tab = TableManager.GetImpactByID(impactId, 0);
        if (tab == null)
        {
            return;
        }
        bool bHave = GameManager.PlayerDataPool.AsyncPVP.IsHaveBuffId(impactId);
        icon.spriteName = tab.ImpactIcon;
        nameLb.text = tab.Name;

        if (null != notHaveObj)
        {
            // The marker is shown when the buff is not owned.
            notHaveObj.SetActive(!bHave);
        }
        
      
        descLb.text = tab.ImpactDesc;
    }

    public void OnHideTips()
    {
        gameObject.SetActive(false);
    }
   
}

/*
 * Renders one suit entry from a Tab_MeleeSuitPool row and wires its two click listeners back to
 * the parent controller with the row's Type and Id. Refresh sets the star and sign sprites and
 * then picks a branch. The skill branch shows the skill description and blanks the attribute
 * labels. The normal branch fills the attribute value and name labels and clears the description.
 * Refresh then styles the button from Melee.EquipSuit and repositions both grids.
 */
using UnityEngine;

public class MeleeSuitItem : MonoBehaviour {
    [System.Serializable]
    public class SuitBtnCom {
        public UISprite iconCom;
        public UILabel nameCom;
    }

    [SerializeField]
    public SuitBtnCom btnState;

    public UISprite _star;
    public UISprite _sign;
    public UILabel[] _attriLabels;
    public UILabel[] _attriNames;
    public UIEventListener _onClickEvent;
    public UIEventListener _onClickSelfEvent;
    public UILabel _skillDesc;
    public UIGrid _attriGrid;
    public UIGrid _nameGrid;

    /// <summary>
    /// Both constants hold the same sprite name, so the equip state shows only through colour, text
    /// and label effect.
    /// </summary>
    private const string EquipStr = "CommonNew_Buttom_14";
    private const string UnEquipStr = "CommonNew_Buttom_14";

    public void Refresh(MeleeFulingDualController parent, Games.Table.Tab_MeleeSuitPool tab)
    {
        if(this == null)
        {
            return;
        }

        if(parent == null)
        {
            return;
        }

        if(tab == null)
        {
            return;
        }

        if(_star != null)
        {
            _star.spriteName = tab.IconName;
        }

        if(_sign != null)
        {
            _sign.spriteName = tab.SignIconName;
        }

        // Type 4 with Skill > 0 selects the skill-description layout. Every other row, including
        // type 4 with no skill, uses the attribute layout.
        if(tab.Type == 4 && tab.Skill > 0)
        {
            RefreshTaiJi(parent, tab);
        }
        else
        {
            RefreshNormal(parent, tab);

            if(_skillDesc != null)
            {
                _skillDesc.text = string.Empty;
            }
        }

        if(btnState.iconCom != null)
        {
            // Equipped suits get a cyan tint (0, 1, 1). Other suits stay white.
            btnState.iconCom.spriteName = Melee.EquipSuit(tab.Type, tab.Id) ? EquipStr : UnEquipStr;
            btnState.iconCom.color = Melee.EquipSuit(tab.Type, tab.Id) ? new Color(0f, 1f, 1f, 1f) : new Color(1f, 1f, 1f, 1f);
        }

        if(btnState.nameCom != null)
        {
            btnState.nameCom.text = Melee.EquipSuit(tab.Type, tab.Id) ? StrDictionary.GetDicByID(9028) : StrDictionary.GetDicByID(9029);
            // When equipped, the label shows string 9028 with no effect in dark brown. Otherwise
            // it shows 9029 with the Outline8 effect in light gold.
            btnState.nameCom.effectStyle = Melee.EquipSuit(tab.Type, tab.Id) ? UILabel.Effect.None : UILabel.Effect.Outline8;
            btnState.nameCom.color = Melee.EquipSuit(tab.Type, tab.Id) ? new Color(53f / 255f, 46f / 255f, 41f / 255f, 1f) : new Color(245f / 255f, 222f / 255f, 165f / 255f, 1f);
        }

        if(_attriGrid != null)
        {
            // Repositioning runs after all label text and activation changes, so the grids lay out
            // the final set.
            _attriGrid.Reposition();
        }

        if(_nameGrid != null)
        {
            _nameGrid.Reposition();
        }
    }

    private void RefreshNormal(MeleeFulingDualController parent, Games.Table.Tab_MeleeSuitPool tab)
    {
        // Indices past the label array are skipped rather than ending the loop, so table
        // attributes beyond the label count are ignored.
        for(int i = 0; i <= tab.getAttributeCount(); ++i)
        {
            if(i >= _attriLabels.Length)
            {
                continue;
            }

            UILabel lb = _attriLabels[i];
            if(lb == null)
            {
                continue;
            }

            int type = tab.GetAttributeTypebyIndex(i);
            int value = tab.GetAttributebyIndex(i);

            lb.text = Melee.GetAttachValueByType(type, value);
            // A label whose formatted value is empty is hidden, so unused attribute slots
            // disappear.
            lb.gameObject.SetActive(!string.IsNullOrEmpty(lb.text));
        }

        for(int i = 0; i <= tab.getAttributeCount(); ++i)
        {
            if(i >= _attriNames.Length)
            {
                continue;
            }

            UILabel lb = _attriNames[i];
            if(lb == null)
            {
                continue;
            }

            int type = tab.GetAttributeTypebyIndex(i);

            lb.GetComponent<UILabel>().text = Melee.GetAttachNanmeByType(type);
            lb.gameObject.SetActive(!string.IsNullOrEmpty(lb.text));
        }

        if(_onClickEvent != null)
        {
            // The closures capture parent and tab, so a click reports the row this item was last
            // refreshed with. Assigning onClick replaces any earlier handler.
            _onClickEvent.onClick = delegate(GameObject go) 
            {
                if(parent != null)
                {
                    parent.OnClickSuitSubmit(go, tab.Type, tab.Id);
                }
            };
        }

        if(_onClickSelfEvent != null)
        {
            _onClickSelfEvent.onClick = delegate(GameObject go) 
            {
                if(parent != null)
                {
                    parent.OnClickSuitIcon(go, tab.Type, tab.Id);
                }
            };
        }
    }

    /// <summary>
    /// Click wiring here matches RefreshNormal; only the label handling differs.
    /// </summary>
    private void RefreshTaiJi(MeleeFulingDualController parent, Games.Table.Tab_MeleeSuitPool tab)
    {
        if(_skillDesc != null)
        {
            _skillDesc.text = Melee.GetTaiJiSuitDesc(tab.Skill);
        }

        // In this branch attribute labels are blanked but keep their active state, while the
        // normal branch hides empty ones.
        for(int i = 0; i <= tab.getAttributeCount(); ++i)
        {
            if(i >= _attriNames.Length)
            {
                continue;
            }

            UILabel lb = _attriNames[i];
            if(lb == null)
            {
                continue;
            }

            lb.GetComponent<UILabel>().text = string.Empty;
        }

        for(int i = 0; i <= tab.getAttributeCount(); ++i)
        {
            if(i >= _attriLabels.Length)
            {
                continue;
            }

            UILabel lb = _attriLabels[i];
            if(lb == null)
            {
                continue;
            }

            lb.text = string.Empty;
        }

        if(_onClickEvent != null)
        {
            _onClickEvent.onClick = delegate(GameObject go) 
            {
                if(parent != null)
                {
                    parent.OnClickSuitSubmit(go, tab.Type, tab.Id);
                }
            };
        }

        if(_onClickSelfEvent != null)
        {
            _onClickSelfEvent.onClick = delegate(GameObject go) 
            {
                if(parent != null)
                {
                    parent.OnClickSuitIcon(go, tab.Type, tab.Id);
                }
            };
        }
    }
}

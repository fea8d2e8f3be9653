/*
 * Fills the object's UILabel with a description fetched by path through Pandora.GetDesc and
 * returned by callback. Awake and ApplyDescription start a load of ItemPath. A null result
 * triggers one retry with defaultItemPath, and a null from that leaves the label unchanged.
 */
using UnityEngine;
using System;

namespace garrobex.pandora
{
    public class UIIconDescriptionPartner : MonoBehaviour {

        public string ItemPath;

        public string defaultItemPath;

        void Awake()
        {
            ApplyDesc();
        }

        void LoadDescription(string path,Action<string> loadDescCallback)
        {
            Pandora.Instance.GetDesc(path, loadDescCallback);
        }

        public void ApplyDescription(string path,string defaultPath ="")
        {
            this.ItemPath = path;
            this.defaultItemPath = defaultPath;
          
            ApplyDesc();
        }

        void ApplyDesc()
        {
            // An empty ItemPath skips loading entirely, so defaultItemPath is never tried on its
            // own.
            if (!string.IsNullOrEmpty(ItemPath))
            {
                LoadDescription(ItemPath, LoadDescCallback);
            }
        }

        void LoadDescCallback(string iconDesc)
        {
            if (iconDesc != null)
            {
                SetDescription(iconDesc);
            }
            else
            {
                LoadDescription(defaultItemPath, LoadDefaultDescCallback);
            }
        }

        void LoadDefaultDescCallback(string iconDesc)
        {
            if (iconDesc != null)
            {
                SetDescription(iconDesc);
            }
        }

        void SetDescription(string iconDesc)
        {
            // Looked up on each call rather than cached; without a UILabel the description is
            // dropped.
            UILabel label = this.gameObject.GetComponent<UILabel>();
            if (label != null)
            {
                label.text = iconDesc;
            }
        }
    }
}

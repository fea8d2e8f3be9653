/*
 * In Awake, passes fontName to the static GetFont hook and assigns the result to the UILabel on
 * this GameObject or, only when there is no label, to its UIPopupList.
 */
using System;
using UnityEngine;

namespace garrobex.pandora
{
    /// <summary>
    /// UITextPartner
    /// </summary>
    public class UITextPartner : MonoBehaviour
    {
        /// <summary>
        /// Shared by every instance and read only in Awake; if it is unset then, no font is
        /// applied.
        /// </summary>
        public static Func<string, UIFont> GetFont;
        public string fontName;

        void Awake()
        {
            UILabel label = gameObject.GetComponent<UILabel>();
            if (label != null && !string.IsNullOrEmpty(fontName) && GetFont != null)
            {
                label.bitmapFont = GetFont(fontName);
                return;
            }

            UIPopupList popup = gameObject.GetComponent<UIPopupList>();
            if (popup != null && !string.IsNullOrEmpty(fontName) && GetFont != null)
            {
                popup.bitmapFont = GetFont(fontName);
            }
        }
    }
}

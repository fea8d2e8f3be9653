/*
 * On Awake, sets a TrueType font, looked up by fontName through the static GetFont delegate, on
 * the object's UILabel, or on its UIPopupList when the label branch does not apply.
 */
using UnityEngine;
using System;


namespace garrobex.pandora
{
    public class TextPartner : MonoBehaviour {
        /// <summary>
        /// Static, so one lookup serves every instance; while it is null, Awake changes nothing.
        /// </summary>
        public static Func<string, UnityEngine.Font> GetFont;
        public string fontName;

        void Awake()
        {
            var label = this.gameObject.GetComponent<UILabel>();

            if (label != null && !string.IsNullOrEmpty(fontName) && GetFont != null)
            {
                label.trueTypeFont = GetFont(fontName);
            }
            else {
                var list = this.gameObject.GetComponent<UIPopupList>();
                if (list != null && !string.IsNullOrEmpty(fontName) && GetFont != null)
                {
                    list.trueTypeFont = GetFont(fontName);
                }
            }
        }
    }
}

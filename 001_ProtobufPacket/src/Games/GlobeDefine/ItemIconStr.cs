/*
 * Sets item icon sprites from the item table and formats currency amounts in a short form for
 * display.
 */
using System;
using UnityEngine;
using Games.Table;

namespace Games.GlobeDefine
{
    public class ItemIconStr
    {
        private const int CurrencyMaxshownum = 9999;

        public static void SetItemIcon(UISprite sprite, int itemId)
        {
            Tab_Item tabItem = TableManager.GetItemByID(itemId, 0);
            // A null sprite does nothing; an unknown item id hides the sprite and clears its atlas
            // and icon.
            if (sprite != null && tabItem != null)
            {
                sprite.gameObject.SetActive(true);

                AssetManager.SetSprite(sprite, tabItem.Atlas, tabItem.Icon);
            }
            else if (sprite!=null)
            {
                sprite.gameObject.SetActive(false);
                AssetManager.SetSprite(sprite, null, null);
            }            
        }

        public static string GetCurrencyStringForShow(long num)
        {
            string result = string.Empty;
            // Amounts up to 9999, negatives included, print as they are.
            if (num <= CurrencyMaxshownum)
            {
                result = num.ToString();
            }
            else
            {
                // Below 100000 the amount is shown in ten-thousands, floored to one decimal and
                // without the decimal when exact: 12345 gives 1.2 and 20000 gives 2. From 100000
                // on, only the whole part is kept, so 123456 gives 12. The dictionary suffix is
                // appended in both cases.
                if (num / 10000 < 10)
                {
                    if (num % 10000 == 0)
                    {
                        result = string.Format("{0:0}", Math.Floor((float)(num * 1.0f / 10000f * 10)) / 10.0f);
                    }
                    else
                    {
                        result = string.Format("{0:0.0}", Math.Floor((float)(num * 1.0f / 10000f * 10)) / 10.0f);
                    }
                }
                else
                {
                    result = string.Format("{0}", (int)(Math.Floor(num / 10000d)));
                }
                result += StrDictionary.GetClientDictionaryString("#{5469}");//"万"
            }

            return result;
        }
    }
}

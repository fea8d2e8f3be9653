/*
 * Shows the item won from a red bag. Init accepts only drop packets on channel 86 and reads the
 * family target ID from the sub channel to show the bag name. It then displays the first dropped
 * item, taken either from the packet's drop list or converted from the drop part.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using Games.Item;
 public class UICelebrationRedBagAward : MonoBehaviour
 {
     public UILabel m_NameLab;
     public DropItem m_Item;

     public void Init(GC_DROP_LIST packet)
     {
         // Packets from other drop channels are ignored, so this panel reacts only to its own
         // drops.
         if (packet == null || packet.dropchannel != 86)
             return;
         Tab_CelebrationFamily table = TableManager.GetCelebrationFamilyByID ((int)packet.dropsubchannel, 0);
         if (table == null)
             return;
         if (m_NameLab != null)
             m_NameLab.text = StrDictionary.GetServerDictionaryFormatString(table.RedBagName);

         // The drops list is used when it has entries. Otherwise the drop part is converted to
         // items, and the panel stays hidden if that conversion produces nothing.
         if (packet.drop.drops.Count > 0)
         {
             gameObject.SetActive(true);
             m_Item.Refresh(packet.drop.drops[0]);
         }
         else
         {
             List<Item> list = CelebrationTools.ItemsFromDropPart(packet.drop);
             if (list == null || list.Count <= 0)
                 return;
             gameObject.SetActive(true);
             m_Item.Refresh(list[0], false, false, string.Empty);
         }
       
     }

     public void OnClickClose()
     {
         gameObject.SetActive(false);
     }

 }

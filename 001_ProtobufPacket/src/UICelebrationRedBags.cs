/*
 * Lists the player's active red bags and drives their countdowns. InitRedBag fills the slots in
 * dictionary order with bags that are neither expired nor claimed, hides unused slots and hides
 * the root when none remain. Update calls UpdateRedBag about once per second, which advances each
 * shown bag's timer and rebuilds the list once a bag is claimed or expires. Drop packets are
 * passed on to the award popup.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using ProtobufPacket;
 public class UICelebrationRedBags : MonoBehaviour
 {

     public UIGrid m_Grid;
     public UICelebrationRedBag[] m_RedBag;

     public UICelebrationRedBagAward m_RedBagAward;
     public GameObject m_RedBagRoot;

     /// <summary>
     /// Seconds collected since the last tick. They are passed to each bag's UpdateTime before
     /// being reset.
     /// </summary>
     private float m_fTime = 0f;
     private float m_fInterval = 1.0f;

     void OnEnable()
     {
         UIDelegate.OnUpdateCelebration += UpdateRedBag;
         UIDelegate.OnDropReceived += OnDropReceived;
         InitRedBag();
     }

     void OnDisable()
     {
         UIDelegate.OnUpdateCelebration -= UpdateRedBag;
         UIDelegate.OnDropReceived -= OnDropReceived;
     }

     void Update()
     {
         m_fTime += Time.deltaTime;

         // Ticks once at least m_fInterval has built up. For example, frames of 0.4 seconds tick
         // at 1.2 seconds, and all 1.2 seconds is passed on.
         if (m_fTime < m_fInterval)
             return;

         UpdateRedBag();
         m_fTime = 0f;
     }

     void InitRedBag()
     {
         Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
         Dictionary<int, long> redBags = celebration.RedBag;
         if (redBags.Count <= 0)
         {
             m_RedBagRoot.SetActive(false);
             return;
         }

         int nCur = 0;
         foreach (KeyValuePair<int,long> iter  in redBags)
         {
             Tab_CelebrationFamily familyTable = TableManager.GetCelebrationFamilyByID(iter.Key, 0);
             if (familyTable == null )
                 continue;

             // A bag is skipped once server time minus its creation time reaches Duration. For
             // example, a bag created 3600 seconds ago with Duration 3600 is skipped.
             if (GameManager.ServerAnsiTime - iter.Value >= familyTable.Duration)
                 continue;

             if (celebration.AwardRedBag.ContainsKey(iter.Key))
                 continue;

             // Bags beyond the number of slots are not shown.
             if (nCur >= m_RedBag.Length)
                 break;
             m_RedBag[nCur].gameObject.SetActive(true);
             m_RedBag[nCur].InitRedBag(familyTable, iter.Value);
             nCur++;
         }

         // Slots after the last filled one are hidden, which keeps the active slots together at
         // the front.
         for (int i = nCur; i < m_RedBag.Length; ++i )
         {
             m_RedBag[i].gameObject.SetActive(false);
         }

         m_RedBagRoot.SetActive(nCur > 0);
         if (m_Grid != null)
             m_Grid.Reposition();
     }

     void UpdateRedBag()
     {
         Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
         Dictionary<int, long> redBags = celebration.RedBag;
         if (redBags.Count <= 0)
         {
             m_RedBagRoot.SetActive(false);
             return;
         }

         // Active slots are contiguous from index 0, so the first inactive or empty slot ends the
         // scan.
         for (int i = 0; i < m_RedBag.Length && i < redBags.Count ; i++ )
         {
             if (!m_RedBag[i].gameObject.activeSelf)
                 break;
             if (m_RedBag[i].FamilyTab == null)
                 break;
             if (!redBags.ContainsKey(m_RedBag[i].FamilyTab.Id))
                 continue;
             // A claimed or expired bag changes the slot layout, so the list is rebuilt and this
             // pass stops, because the remaining slots may now hold different bags.
             if (celebration.AwardRedBag.ContainsKey(m_RedBag[i].FamilyTab.Id))
             {
                 InitRedBag();
                 break;
             }

             if (!m_RedBag[i].UpdateTime(m_fTime))
             {
                 InitRedBag();
                 break;
             }

         }


     }

     void OnDropReceived(GC_DROP_LIST packet)
     {
         if (m_RedBagAward == null)
             return;
         m_RedBagAward.Init(packet);
     }
 }

/*
 * Displays one red bag with a countdown and a claim button. InitRedBag stores the family target
 * row and creation time, computes the seconds left, and sets the buttons from whether the bag was
 * already claimed. The owner then calls UpdateTime with elapsed seconds, and a false return means
 * the bag has expired. OnClickAward sends the claim packet only after checking on the client that
 * the claim is allowed.
 */
using UnityEngine;
using Games.Table;

public class UICelebrationRedBag : MonoBehaviour
 {
     public UILabel m_NameLb;
     public UILabel m_TimeLb;
     public GameObject m_Btn;
     public GameObject m_BtnDis;
     private float m_fTime = 0f;
     private Tab_CelebrationFamily m_FamilyTb;
     private long m_CreateTime;
     private float m_fLastTime;
     private float m_fInterval = 1.0f;
     public Tab_CelebrationFamily FamilyTab
     {
         get { return m_FamilyTb; }
     }

     public void InitRedBag(Tab_CelebrationFamily tFamily , long lCreateTime)
     {
         if (tFamily == null)
             return;

         m_FamilyTb = tFamily;
         m_CreateTime = lCreateTime;
         Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
         // A bag present in AwardRedBag has been claimed, so the disabled button is shown in place
         // of the active one.
         bool bAward = celebration.AwardRedBag.ContainsKey(tFamily.Id);
         if (m_Btn != null)
             m_Btn.gameObject.SetActive(!bAward);

         if (m_BtnDis != null)
             m_BtnDis.gameObject.SetActive(bAward);

         if (m_NameLb != null && !string.IsNullOrEmpty(tFamily.RedBagName))
             m_NameLb.text = StrDictionary.GetServerDictionaryFormatString(tFamily.RedBagName);

         // Seconds left when the bag is set up. For example, a Duration of 3600 with the bag
         // created 600 seconds ago gives 3000.
         m_fLastTime = (float)m_FamilyTb.Duration - (GameManager.ServerAnsiTime - m_CreateTime);

         m_fTime = 0f;
         UpdateTime(m_fTime);
     }

     public bool UpdateTime(float fDelta)
     {
         if (m_FamilyTb == null)
             return false;

         // m_fTime adds up the time passed since InitRedBag, so each call subtracts the running
         // total and not just the latest delta.
         m_fTime += fDelta;

         float fLeftTime = m_fLastTime - m_fTime;
         if (fLeftTime <= 0f)
             return false;
         // The cast to long happens before the multiplication, so fractions are dropped. For
         // example, 2999.7 seconds becomes 2999 seconds, or 29,990,000,000 ticks at 10,000,000
         // ticks per second.
         System.TimeSpan span = new System.TimeSpan((long)fLeftTime * 10000000L);
         m_TimeLb.text = Games.Utils.GetTimeCDString(span);


         return true;
     }

     public void OnClickAward()
     {
         if (m_FamilyTb == null)
             return;

         Celebration celebration = GameManager.PlayerDataPool.CelebrationData;

         if (!celebration.RedBag.ContainsKey(m_FamilyTb.Id)) 
             return;

         // Once the stored claim count reaches AwardTimes, a center notice is shown and no packet
         // is sent.
         if (celebration.AwardRedBag.ContainsKey(m_FamilyTb.Id) && celebration.AwardRedBag[m_FamilyTb.Id] >= m_FamilyTb.AwardTimes)
         {
             Games.Utils.CenterNotice(10650, false);
             return;
         }
             

         CG_CELEBRATION_REDBAG_PAK packet = new CG_CELEBRATION_REDBAG_PAK();
         packet.data.Id = m_FamilyTb.Id;
         packet.SendPacket();
     }

 }

/*
 * Lets the player choose how many times to perform one exchange and sends that choice to the
 * server. Show resets the count to 1 and stores the id and cap. The plus and minus buttons keep
 * the count between 1 and the cap. Confirming sends a CG_FESTIVAL_EXCHANGE_PAK and hides the
 * window, whose OnDisable resets the id to -1.
 */
using UnityEngine;

public class FestivalMultiExchangeWindow : MonoBehaviour
{
    public UILabel m_CountLabel;
    private int m_ExchangeId = -1;
    private int m_MaxExchange;
    private int m_ExchangeCount = 1;
    
    public void Show(int nExchangeId, int nMaxExchange)
    {
        gameObject.SetActive(true);
        m_ExchangeCount = 1;
        UpdateExchangeCountLabel();
        m_ExchangeId = nExchangeId;
        m_MaxExchange = nMaxExchange;
    }
    
    void OnDisable()
    {
        m_ExchangeId = -1;
        m_MaxExchange = 0;
    }
    
    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }
    
    void UpdateExchangeCountLabel()
    {
        m_CountLabel.text = m_ExchangeCount.ToString();
    }
    
    public void OnIncClick()
    {
        // With a cap of 0 or 1 the count stays at 1, since 1 is already at or above the cap.
        if(m_ExchangeCount >= m_MaxExchange)
        {
            return;
        }
        ++m_ExchangeCount;
        UpdateExchangeCountLabel();
    }
    
    public void OnDecClick()
    {
        if (m_ExchangeCount <= 1)
        {
            return;
        }
        --m_ExchangeCount;
        UpdateExchangeCountLabel();
    }
    
    public void OnCountLabelClick()
    {
        DigitalKeyboard.Show(m_MaxExchange, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, OnDigitalKeyboardSetValue, Vector3.zero, m_CountLabel, 1);
    }
    
    void OnDigitalKeyboardSetValue(int num)
    {
        m_ExchangeCount = num;
        UpdateExchangeCountLabel();
    }
    
    public void OnExchangeClick()
    {
        CG_FESTIVAL_EXCHANGE_PAK packet = new CG_FESTIVAL_EXCHANGE_PAK();
        packet.data.ExchangeId = m_ExchangeId;
        packet.data.ExchangeCount = m_ExchangeCount;
        packet.SendPacket();
        gameObject.SetActive(false);
    }
}

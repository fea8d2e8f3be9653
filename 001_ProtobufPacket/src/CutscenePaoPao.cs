/*
 * Lays out a speech bubble's label and background to fit its text, then fades it after a delay
 * based on the text length. Init and ClosePaoPao bind and clear the NPC transform and the height
 * offset taken from CutsceneNpc.
 */
using System.Text;
using UnityEngine;

public class CutscenePaoPao : MonoBehaviour
{
    public GameObject m_PaoPaoObj = null;
    public UILabel m_PaoPaoLabel = null;
    public UISprite[] m_PaoPaoBG;
    public TweenAlpha[] m_PaoPaoTween;

    private const float PaoPaoTweenDuration = 2f;  //泡泡渐隐动画时间
    private const float PaoPaoMaxTime = 60f;//泡泡最长时间
    private const float TextTimeLength = 1f; //每个字符的出现时间

    private Transform m_BindNpcTrans = null;
    private float m_HeightRefix = 0f;

    public void Init(GameObject bindNpc)
    {
        if (bindNpc == null)
        {
            return;
        }

        CutsceneNpc npc = bindNpc.GetComponent<CutsceneNpc>();

        if (npc == null)
        {
            return;
        }

        m_BindNpcTrans = bindNpc.transform;

        m_HeightRefix = npc.m_HeightRefix;
    }

    public void ClosePaoPao()
    {
        m_BindNpcTrans = null;

        m_HeightRefix = 0f;
    }

    #region 泡泡相关

    public void ShowPaoPao(string szPaoPao)
    {
        if (string.IsNullOrEmpty(szPaoPao))
        {
            return;
        }

        // First pass: a fixed 352-wide label with a bottom-left pivot at x = -176 wraps and grows
        // upward. This gives printedSize for the background height, which is 38 plus the printed
        // height.
        m_PaoPaoLabel.overflowMethod = UILabel.Overflow.ResizeHeight;
        m_PaoPaoLabel.pivot = UIWidget.Pivot.BottomLeft;
        m_PaoPaoLabel.transform.localPosition = new Vector3(-176, 16, 0);
        m_PaoPaoLabel.width = 352;

        m_PaoPaoLabel.text = szPaoPao;

        for (int i = 0; i < m_PaoPaoBG.Length; i++)
        {
            m_PaoPaoBG[i].height = 38 + (int)m_PaoPaoLabel.printedSize.y;
            //绘底
            m_PaoPaoBG[i].width = 190;
        }

        // A printed height within one font size means a single line. The label is then
        // bottom-centred and sized freely, and the backgrounds shrink to half the printed width
        // plus 14. Example: a printed width of 200 gives a background width of 114.
        if (m_PaoPaoLabel.printedSize.y <= m_PaoPaoLabel.fontSize)//一行
        {
            m_PaoPaoLabel.pivot = UIWidget.Pivot.Bottom;
            m_PaoPaoLabel.overflowMethod = UILabel.Overflow.ResizeFreely;
            m_PaoPaoLabel.transform.localPosition = new Vector3(0, 16, 0);
            for (int i = 0; i < m_PaoPaoBG.Length; i++)
            {
                //绘底
                m_PaoPaoBG[i].width = (int)(m_PaoPaoLabel.printedSize.x / 2) + 14;
            }
            // The text is set again so the label relayouts under the new overflow and pivot.
            m_PaoPaoLabel.text = szPaoPao;
        }

        //播放泡泡动画                                                
        for (int i = 0; i < m_PaoPaoTween.Length; i++)
        {
            m_PaoPaoTween[i].ResetToBeginning();
            //一个中文字符占用3个字节
            float delayTime = TextTimeLength * Encoding.UTF8.GetByteCount(szPaoPao) / 3f;
            if (delayTime + PaoPaoTweenDuration > PaoPaoMaxTime)
            {
                delayTime = PaoPaoMaxTime - PaoPaoTweenDuration;
            }
            m_PaoPaoTween[i].delay = delayTime;

            m_PaoPaoTween[i].duration = PaoPaoTweenDuration;
            m_PaoPaoTween[i].PlayForward();
        }
    }

    #endregion
}

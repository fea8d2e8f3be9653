using UnityEngine;
using Games.Table;

/// <summary>
/// Shows a character painting in a frame: loads the texture and places it by its PaintNormCfg row
/// (size, offset and scale), with the offsets and scale each screen kind uses.
/// </summary>
public class PaintNormalizer : MonoBehaviour
{
    public UITexture UIMainTexture;

    private float m_Scale = 1.0f;

    /// <summary>
    /// The scale the painting was last placed with.
    /// </summary>
    public float GetScale()
    {
        return m_Scale;
    }

    public void Setup(int charModelId)
    {
        Tab_CharModel charModel = TableManager.GetCharModelByID(charModelId, 0);
        if (charModel == null)
        {
            return;
        }
        Setup(charModel.Painting, charModel.PaintNormCfg);
    }

    public void Setup(string texturePath, int paintCfgId)
    {
        Tab_PaintNormCfg cfg = TableManager.GetPaintNormCfgByID(paintCfgId, 0);
        if (cfg == null)
        {
            return;
        }
        Place(texturePath, cfg, cfg.OffsetX, cfg.OffsetY, cfg.NormalizedScale);
    }

    public void SetupFair(int charModelId)
    {
        Tab_CharModel charModel = TableManager.GetCharModelByID(charModelId, 0);
        if (charModel == null)
        {
            return;
        }
        Tab_PaintNormCfg cfg = TableManager.GetPaintNormCfgByID(charModel.PaintNormCfg, 0);
        if (cfg == null)
        {
            return;
        }
        Place(charModel.Painting, cfg, cfg.OffsetX, cfg.FairOffsetY, cfg.NormalizedScale);
    }

    /// <summary>
    /// The combo draw shows the cards side by side; nIndex picks the card's height offset.
    /// </summary>
    public void SetupDrawCardCombo(Tab_CharModel charModel, int nIndex)
    {
        if (charModel == null)
        {
            return;
        }
        Tab_PaintNormCfg cfg = TableManager.GetPaintNormCfgByID(charModel.PaintNormCfg, 0);
        if (cfg == null)
        {
            return;
        }
        Place(charModel.Painting, cfg, cfg.DrawCardOffsetX, cfg.GetDrawCardOffsetYbyIndex(nIndex), cfg.DrawCardScale);
    }

    /// <summary>
    /// A story memory shows the band between the row's top and bottom borders, centred in the frame.
    /// </summary>
    public void SetupStoryMemory(string paintName, int paintCfgId)
    {
        Tab_PaintNormCfg cfg = TableManager.GetPaintNormCfgByID(paintCfgId, 0);
        if (cfg == null)
        {
            return;
        }
        float offsetY = (cfg.StoryMemoryBorderBottom - cfg.StoryMemoryBorderTop) * cfg.NormalizedScale / 2;
        Place(paintName, cfg, cfg.OffsetX, offsetY, cfg.NormalizedScale);
    }

    void Place(string texturePath, Tab_PaintNormCfg cfg, float offsetX, float offsetY, float scale)
    {
        if (UIMainTexture == null)
        {
            return;
        }
        AssetManager.SetTexture(UIMainTexture, texturePath);
        if (cfg.Width > 0 && cfg.Height > 0)
        {
            UIMainTexture.width = cfg.Width;
            UIMainTexture.height = cfg.Height;
        }
        m_Scale = scale > 0 ? scale : 1.0f;
        UIMainTexture.transform.localPosition = new Vector3(offsetX, offsetY, 0);
        UIMainTexture.transform.localScale = new Vector3(m_Scale, m_Scale, 1);
    }
}

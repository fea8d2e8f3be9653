/*
 * Shows one tile of a grid-shaped texture on a chosen renderer by setting that renderer's material
 * texture scale and offset. Out-of-range renderer indexes and non-positive grid sizes are ignored.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;

public class AugurDrawEffItem : MonoBehaviour
{
    public List<Renderer> m_effRenderers = new List<Renderer>();

    public void SetData(int index, int texIndex, int texTitleX, int texTitleY)
    {
        if (index < 0 ||
            index >= m_effRenderers.Count)
        {
            return;
        }

        if (texTitleX <= 0 ||
            texTitleY <= 0)
        {
            return;
        }

        Vector2 TexScale = new Vector2();
        TexScale.x = 1.0f / texTitleX;
        TexScale.y = 1.0f / texTitleY;

        int indexX = texIndex % texTitleX;
        int indexY = texIndex / texTitleX;

        // Renderer.material gives this renderer its own material instance, so changing the tile
        // does not affect other renderers sharing the same material.
        Material mat = m_effRenderers[index].material;
        if (null == mat)
        {
            return;
        }

        mat.mainTextureScale = TexScale;
        // Tiles count from the top row down. Example: a 4x4 grid with texIndex 5 gives scale 0.25,
        // column 1 and row 1, so the offset is (0.25, 0.5).
        mat.mainTextureOffset = new Vector2(indexX * TexScale.x, (1.0f - TexScale.y) - indexY * TexScale.y);
    }
}

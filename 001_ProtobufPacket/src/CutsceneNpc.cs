/*
 * Speech-bubble host for a cutscene NPC. Text requested before the bubble prefab has loaded is
 * buffered and shown by the load callback, and disabling unloads the bubble.
 */
using UnityEngine;

public class CutsceneNpc : MonoBehaviour
{
    public float m_HeightRefix = 0f;

    private CutscenePaoPao m_PaoPao;

    private string m_ContentBuffer = string.Empty;

    void OnDisable()
    {
        if (m_PaoPao != null)
        {
            AssetManager.UnLoadHeadInfoPrefab(m_PaoPao.gameObject);

            // Cleared so that PlayPaoPao goes back to buffering.
            m_PaoPao = null;
        }
    }

    private void OnLoadPaoPao(GameObject resPaoPao)
    {
        if (resPaoPao == null)
        {
            return;
        }

        m_PaoPao = resPaoPao.GetComponent<CutscenePaoPao>();

        if (m_PaoPao == null)
        {
            return;
        }

        if (!string.IsNullOrEmpty(m_ContentBuffer))
        {
            m_PaoPao.ShowPaoPao(m_ContentBuffer);
        }
    }

    public void PlayPaoPao(string szContent)
    {
        if (m_PaoPao == null)
        {
            // Only the latest text is kept; earlier buffered text is overwritten.
            m_ContentBuffer = szContent;
            return;
        }

        m_PaoPao.ShowPaoPao(szContent);
    }
}

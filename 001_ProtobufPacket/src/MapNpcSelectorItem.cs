/*
 * One selector button that shows a handler's name, type text, color and optional preview texture,
 * and remembers the handler's index for OnClickBtn. A null handler leaves the button and its index
 * unchanged.
 */
using UnityEngine;
using Games;

public class MapNpcSelectorItem : MonoBehaviour
{
    [SerializeField]
    private UILabel mBtnLabel;

    [SerializeField]
    private UILabel mTypeLabel;

    [SerializeField]
    private UISprite mBg;

    [SerializeField]
    private UITexture mPreviewTex;
    private int mIndex = -1;
    public int HandlerIndex { get { return mIndex; } }

    public void Setup(int index, MapNpcHandler handler)
    {
        if (handler == null)
        {
            return;
        }
        this.mIndex = index;
        if (mBg != null)
        {
            mBg.color = handler.GetNameColor();
        }
        this.mBtnLabel.text = handler.GetName();
        // The texture is skipped when PreviewTex is empty; when it is set, it is tinted with the
        // handler's name color.
        if (mPreviewTex != null && handler.PreviewTex != string.Empty)
        {
            AssetManager.SetTexture(this.mPreviewTex, handler.PreviewTex);
            mPreviewTex.color = handler.GetNameColor();
        }
        if (mTypeLabel != null)
        {
            mTypeLabel.text = handler.GetTypeStr();
        }
    }
}

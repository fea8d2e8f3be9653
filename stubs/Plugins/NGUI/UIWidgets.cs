// Stand-in for NGUI's widgets (UIRect, UIWidget, UILabel, UISprite, UITexture, UI2DSprite, UIAtlas, UIFont): plain components that keep what the code sets and draw nothing.
using System.Collections.Generic;
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour
{
}

public class UIDrawCall
{
}

public abstract class UIRect : MonoBehaviour
{
    public class AnchorPoint
    {
        public Transform target;
    }

    public AnchorPoint bottomAnchor = new AnchorPoint();

    public GameObject cachedGameObject { get { return gameObject; } }

    public abstract float alpha { get; set; }

    // No layout engine runs: anchors are kept as set and move nothing.
    public void UpdateAnchors()
    {
    }

    public void ResetAndUpdateAnchors()
    {
        UpdateAnchors();
    }
}

public class UIWidget : UIRect
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    protected Color mColor = Color.white;
    protected int mWidth = 100;
    protected int mHeight = 100;
    protected int mDepth;
    protected Pivot mPivot = Pivot.Center;

    public bool autoResizeBoxCollider;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public int width
    {
        get { return mWidth; }
        set { mWidth = Mathf.Max(value, minWidth); }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = Mathf.Max(value, minHeight); }
    }

    public Pivot pivot
    {
        get { return mPivot; }
        set { mPivot = value; }
    }

    public virtual int minWidth { get { return 2; } }
    public virtual int minHeight { get { return 2; } }

    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

    /// <summary>
    /// Only this widget's own alpha is checked. NGUI also takes the panel's clipping and the
    /// parents' alpha into account.
    /// </summary>
    public bool isVisible { get { return enabled && gameObject.activeInHierarchy && mColor.a > 0.001f; } }

    // Nothing is drawn, so no draw call holds the widget.
    public UIDrawCall drawCall { get { return null; } }

    public void SetDimensions(int w, int h)
    {
        width = w;
        height = h;
    }

    /// <summary>
    /// Empty here, so nothing is marked for rebuilding. In NGUI this flags the widget so its
    /// geometry is redrawn.
    /// </summary>
    public void SetDirty()
    {
    }

    /// <summary>
    /// Only the position is rounded. NGUI's widget also resets the local scale to plus or minus
    /// one.
    /// </summary>
    public virtual void MakePixelPerfect()
    {
        Vector3 pos = transform.localPosition;
        transform.localPosition = new Vector3(Mathf.Round(pos.x), Mathf.Round(pos.y), Mathf.Round(pos.z));
    }

    public void ResizeCollider()
    {
        BoxCollider box = GetComponent<BoxCollider>();
        if (box == null)
            return;
        Vector2 offset = NGUIMath.GetPivotOffset(mPivot);
        box.center = new Vector3((0.5f - offset.x) * mWidth, (0.5f - offset.y) * mHeight, box.center.z);
        box.size = new Vector3(mWidth, mHeight, box.size.z);
    }
}

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
        Outline,
        Outline8,
    }

    public enum Overflow
    {
        ShrinkContent,
        ResizeFreely,
        ResizeHeight,
    }

    private string mText = string.Empty;
    private int mFontSize = 16;
    private Overflow mOverflow = Overflow.ShrinkContent;

    public UIFont bitmapFont;
    public Font trueTypeFont;
    public Effect effectStyle = Effect.None;
    public Color effectColor = Color.black;
    public NGUIText.Alignment alignment = NGUIText.Alignment.Automatic;
    public int maxLineCount;
    public bool overflowEllipsis;
    public bool supportEncoding = true;
    public bool CanShowBigEmoj = true;

    public string text
    {
        get { return mText; }
        set
        {
            mText = value ?? string.Empty;
            ProcessText();
        }
    }

    public int fontSize
    {
        get { return mFontSize; }
        set
        {
            mFontSize = value;
            ProcessText();
        }
    }

    public Overflow overflowMethod
    {
        get { return mOverflow; }
        set
        {
            mOverflow = value;
            ProcessText();
        }
    }

    // The text as shown: encoding symbols taken out.
    public string processedText
    {
        get { return supportEncoding ? NGUIText.StripSymbols(mText) : mText; }
    }

    // Size of the shown text, each character one font size wide, wrapped at the widget's width
    // unless the label grows freely.
    public Vector2 printedSize
    {
        get
        {
            string[] lines = processedText.Split('\n');
            int perLine = mOverflow == Overflow.ResizeFreely ? int.MaxValue : Mathf.Max(1, mWidth / Mathf.Max(1, mFontSize));
            int lineCount = 0;
            int widest = 0;
            foreach (string line in lines)
            {
                int wraps = line.Length == 0 ? 1 : (line.Length + perLine - 1) / perLine;
                lineCount += wraps;
                widest = Mathf.Max(widest, Mathf.Min(line.Length, perLine));
            }
            if (maxLineCount > 0 && lineCount > maxLineCount)
                lineCount = maxLineCount;
            return new Vector2(widest * mFontSize, lineCount * mFontSize);
        }
    }

    private void ProcessText()
    {
        // ShrinkContent changes nothing here. NGUI lowers the printed font size until the text
        // fits the widget.
        if (mOverflow == Overflow.ResizeFreely || mOverflow == Overflow.ResizeHeight)
        {
            Vector2 size = printedSize;
            if (mOverflow == Overflow.ResizeFreely)
                mWidth = Mathf.Max(minWidth, (int)size.x);
            mHeight = Mathf.Max(minHeight, (int)size.y);
        }
    }

    // No glyphs are laid out, so no link lies under any point.
    public string GetUrlAtPosition(Vector3 worldPos)
    {
        return null;
    }
}

public class UIBasicSprite : UIWidget
{
    public enum Flip
    {
        Nothing,
        Horizontally,
        Vertically,
    }

    private float mFillAmount = 1f;

    public Flip flip = Flip.Nothing;

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }
}

public class UISprite : UIBasicSprite
{
    public UIAtlas atlas;
    public string spriteName;
}

public class UITexture : UIBasicSprite
{
    private Texture mTexture;

    public Vector4 border = Vector4.zero;
    public Material material;

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        if (mTexture != null)
            SetDimensions(mTexture.width, mTexture.height);
    }
}

public class UI2DSprite : UIBasicSprite
{
    // The engine stand-in has no Sprite type, so any engine object may be shown here.
    public Object sprite2D;
}

public class UISpriteData
{
    public string name;
}

public class UIAtlas : MonoBehaviour
{
    public List<UISpriteData> spriteList = new List<UISpriteData>();
}

public class UIFont : MonoBehaviour
{
}

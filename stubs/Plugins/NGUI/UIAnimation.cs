// Stand-in for NGUI's TypewriterEffect and UISpriteAnimation: a small working replacement; text is revealed and sprite frames are stepped each frame, with no drawing.
using System.Collections.Generic;
using UnityEngine;

public class TypewriterEffect : MonoBehaviour
{
    public int charsPerSecond = 20;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    private UILabel mLabel;
    private string mFullText = string.Empty;
    private int mCurrentOffset;
    private float mNextChar;
    private bool mReset = true;
    private bool mActive;

    public bool isActive { get { return mActive; } }

    public void ResetToBeginning()
    {
        Finish();
        mReset = true;
        mActive = true;
        mNextChar = 0f;
        mCurrentOffset = 0;
        Update();
    }

    // Shows the whole text at once and runs onFinished.
    public void Finish()
    {
        if (!mActive)
            return;
        mActive = false;
        if (!mReset)
        {
            mCurrentOffset = mFullText.Length;
            if (mLabel != null)
                mLabel.text = mFullText;
        }
        EventDelegate.Execute(onFinished);
    }

    void OnEnable()
    {
        mReset = true;
        mActive = true;
    }

    void Update()
    {
        if (!mActive)
            return;
        if (mReset)
        {
            mCurrentOffset = 0;
            mReset = false;
            mLabel = GetComponent<UILabel>();
            mFullText = mLabel != null ? mLabel.text : string.Empty;
        }
        if (mCurrentOffset >= mFullText.Length)
        {
            Finish();
            return;
        }
        mNextChar -= Time.deltaTime;
        while (mNextChar <= 0f && mCurrentOffset < mFullText.Length)
        {
            ++mCurrentOffset;
            mNextChar += 1f / Mathf.Max(1, charsPerSecond);
        }
        if (mLabel != null)
            mLabel.text = mFullText.Substring(0, mCurrentOffset);
    }
}

public class UISpriteAnimation : MonoBehaviour
{
    public int framesPerSecond = 30;
    public string namePrefix = string.Empty;
    public bool loop = true;
    public bool autoPlay = true;
    public bool autoReset;

    private UISprite mSprite;
    private float mDelta;
    private int mIndex;
    private bool mActive = true;
    private readonly List<string> mSpriteNames = new List<string>();

    public int frameIndex
    {
        get { return mIndex; }
        set { mIndex = value; }
    }

    void Start()
    {
        RebuildSpriteList();
        if (!autoPlay)
            mActive = false;
    }

    void Update()
    {
        if (!mActive || framesPerSecond <= 0)
            return;
        if (mSprite == null)
            RebuildSpriteList();
        if (mSpriteNames.Count < 2)
            return;
        mDelta += Time.deltaTime;
        float rate = 1f / framesPerSecond;
        while (rate < mDelta)
        {
            mDelta = rate > 0f ? mDelta - rate : 0f;
            if (++mIndex >= mSpriteNames.Count)
            {
                mIndex = 0;
                mActive = loop;
            }
            if (mActive)
                mSprite.spriteName = mSpriteNames[mIndex];
        }
    }

    // The frames are the atlas sprites whose names start with namePrefix, in name order.
    private void RebuildSpriteList()
    {
        if (mSprite == null)
            mSprite = GetComponent<UISprite>();
        mSpriteNames.Clear();
        if (mSprite == null || mSprite.atlas == null)
            return;
        foreach (UISpriteData data in mSprite.atlas.spriteList)
        {
            if (string.IsNullOrEmpty(namePrefix) || data.name.StartsWith(namePrefix))
                mSpriteNames.Add(data.name);
        }
        mSpriteNames.Sort(string.CompareOrdinal);
    }

    public void Play()
    {
        mActive = true;
        if (autoReset)
            ResetToBeginning();
    }

    public void ResetToBeginning()
    {
        mActive = true;
        mIndex = 0;
        RebuildSpriteList();
        if (mSprite != null && mSpriteNames.Count > 0)
            mSprite.spriteName = mSpriteNames[mIndex];
    }
}

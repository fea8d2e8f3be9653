
/// <summary>
/// Groups the photo-mode state in one SculpOptionInfo and one EffectOptionInfo. Both are created
/// with the object, so they stay non-null until a setter replaces them.
/// </summary>
public class PhotoData
{
    private SculpOptionInfo m_SculpOptionInfo = new SculpOptionInfo();
    public SculpOptionInfo SculpOptionInfo
    {
        get { return m_SculpOptionInfo; }
        set { m_SculpOptionInfo = value; }
    }

    private EffectOptionInfo m_EffectOptionInfo = new EffectOptionInfo();
    public EffectOptionInfo EffectOptionInfo
    {
        get { return m_EffectOptionInfo; }
        set { m_EffectOptionInfo = value; }
    }
}

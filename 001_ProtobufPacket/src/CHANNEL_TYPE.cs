/// <summary>
/// Names the CN value of InternationType as the constant IDIP.
/// </summary>
public static class CHANNEL_TYPE
{
    public const Games.GlobeDefine.InternationType IDIP = Games.GlobeDefine.InternationType.CN;
}

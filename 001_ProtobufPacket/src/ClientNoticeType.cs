/// <summary>
/// Three notice values numbered 0 to 2 in declaration order.
/// </summary>
public enum ClientNoticeType
{
    tot_gn_double_invite_notice = 0,
    tot_gn_interval_too_short,
    tot_gn_has_invite_send,
}

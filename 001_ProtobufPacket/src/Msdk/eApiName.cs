/*
 * API names numbered implicitly 0 to 3 in declaration order.
 */
namespace Msdk
{
    public enum eApiName
    {
        eApiName_WGSendToQQWithPhoto,
        eApiName_WGJoinQQGroup,
        eApiName_WGAddElviLixToQQ,
        eApiName_WGBindQQGroup
    }
}

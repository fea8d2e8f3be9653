public enum ReqSignType
{
    ReqSignSetSign = 0,
    ReqSignDelSign = 1,
}

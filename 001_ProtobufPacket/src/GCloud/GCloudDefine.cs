/*
 * Shared delegates, enums and service interfaces for the GCloud layer: account login, network
 * state, payment, directory-tree queries, connector and encryption settings, and logging. The
 * public delegates are the event types the interfaces expose, so results come back to game code as
 * a Result plus a payload. The internal delegates take raw pointers, ids or names rather than
 * managed objects, with string parameters marshalled as LPStr. The enum numbers are fixed codes,
 * so renumbering a member changes what any stored or exchanged value means.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GCloud
{
    public delegate void AccountInitializeHandle(Result result, ApolloBufferBase initInfo);
    public delegate void AccountLoginHandle(Result result, AccountInfo accountInfo);
    public delegate void AccountLogoutHandle(Result result);
    public delegate void AccountResetHandle(Result result);
    public delegate void ActionDelegate(Result result, ActionBufferBase action);

    /// <summary>
    /// ApolloSendBufferDelegate and the siblings that take a function string name the target by
    /// objectId and the handler by that string; an IntPtr followed by an int size describes an
    /// unmanaged block of that many bytes, and LPStr marshals the string as a null-terminated ANSI
    /// char pointer.
    /// </summary>
    internal delegate void ApolloSendBufferDelegate(ulong objectId, [MarshalAs(UnmanagedType.LPStr)] string function, IntPtr buffer, int size);
    internal delegate void ApolloSendMessageDelegate(ulong objectId, [MarshalAs(UnmanagedType.LPStr)] string function, [MarshalAs(UnmanagedType.LPStr)] string param);
    internal delegate void ApolloSendResultBufferDelegate(ulong objectId, [MarshalAs(UnmanagedType.LPStr)] string function, int result, IntPtr buffer, int size);
    internal delegate void ApolloSendResultDelegate(ulong objectId, [MarshalAs(UnmanagedType.LPStr)] string function, int result);
    internal delegate void ApolloSendResultStructBufferDelegate(ulong objectId, [MarshalAs(UnmanagedType.LPStr)] string function, IntPtr resultBuffer, int resultSize, IntPtr buffer, int size);
    internal delegate void ApolloSendResultStructDelegate(ulong objectId, [MarshalAs(UnmanagedType.LPStr)] string function, IntPtr resultBuffer, int size);
    internal delegate void ApolloSendStructDelegate(ulong objectId, [MarshalAs(UnmanagedType.LPStr)] string function, IntPtr param);
    /// <summary>
    /// Unlike the others, this picks the handler by an int methodId and passes no data.
    /// </summary>
    internal delegate void ApolloSendVoidMethodDelegate(ulong objectId, int methodId);

    /// <summary>
    /// Value 4 has no member, so casting 4 yields an unnamed ChannelType rather than an error.
    /// </summary>
    public enum ChannelType
    {
        None = 0,
        Wechat = 1,
        QQ = 2,
        WTLogin = 3,
        Guest = 5,
        AutoLogin = 6,
        QQByQR = 7,
        WechatByQR = 8,
    }

    public enum ClientType
    {
        PC = 0,
        Android = 101,
        IOS = 102,
    }

    public enum ConnectorState
    {
        Running = 0,
        Reconnecting = 1,
        Reconnected = 2,
        StayInQueue = 3,
        Error = 4,
    }

    public enum ConnectorType
    {
        TConnd = 0,
        GConnd = 1,
    }

    public enum EncryptMethod
    {
        None = 0,
        Tea = 1,
        QQ = 2,
        Aes = 3,
        Aes2 = 4,
    }

    /// <summary>
    /// Login and Logout return void, so their outcomes reach callers only through LoginEvent and
    /// LogoutEvent; GetRecord instead fills the caller's AccountInfo through ref and returns its
    /// Result directly.
    /// </summary>
    public interface IAccountService : IServiceBase
    {
        event AccountInitializeHandle InitializeEvent;
        event AccountLoginHandle LoginEvent;
        event AccountLogoutHandle LogoutEvent;
        event AccountResetHandle ResetEvent;
        event RefreshAccessTokenHandler RefreshAtkEvent;

        bool Initialize(ApolloBufferBase initInfo);
        void Login(ChannelType channel);
        void Logout();
        Result GetRecord(ref AccountInfo accountInfo);
        string GetAppId(ChannelType platform);
        bool IsPlatformInstalled(ChannelType platform);
    }

    public interface INetworkService : IServiceBase
    {
        event NetworkStateChanged NetworkChangedEvent;

        NetworkState GetNetworkState();
    }

    /// <summary>
    /// Pay reports through PayEvent, while each Action call names its own ActionDelegate callback.
    /// </summary>
    public interface IPayService : IServiceBase
    {
        event OnApolloPaySvrEvenHandle PayEvent;
        event OnApolloPayInitHandle InitializeEvent;

        bool Initialize(ApolloBufferBase initInfo);
        bool Pay(ActionBufferBase payInfo);
        void Action(ActionBufferBase info, ActionDelegate callback);
        void ClearPayEvent();
        bool Dipose();
        IExtendPayServiceBase GetExtendService();
    }

    /// <summary>
    /// QueryTree and QueryLeaf return only an int; TreeInfo and NodeWrapper results appear in this
    /// interface only as arguments to QueryTreeEvent and QueryLeafEvent, so handlers must be
    /// attached before an answer is raised.
    /// </summary>
    public interface ITdir
    {
        event QueryAllHandler QueryAllEvent;
        event QueryTreeHandler QueryTreeEvent;
        event QueryLeafHandler QueryLeafEvent;

        bool Initialize(TdirInitInfo initInfo);
        int QueryTree(int treeId);
        int QueryLeaf(int treeId, int leafId);
        void Update();
        bool IsConnected();
    }

    public enum KeyMaking
    {
        None = 0,
        Auth = 1,
        Server = 2,
        RawDH = 3,
        EncDH = 4,
    }

    /// <summary>
    /// Same shape as LogHandler except the message is a raw IntPtr rather than a managed string.
    /// </summary>
    internal delegate void LogDelegate(LogPriority pri, IntPtr msg);
    public delegate void LogHandler(LogPriority pri, string msg);

    /// <summary>
    /// Numbers rise with severity from Debug 0 to Error 4, and None is 5, above every real level.
    /// </summary>
    public enum LogPriority
    {
        Debug = 0,
        Info = 1,
        Warning = 2,
        Event = 3,
        Error = 4,
        None = 5,
    }

    public enum NetworkState
    {
        NotReachable = 0,
        ReachableViaWWAN = 1,
        ReachableViaWiFi = 2,
        ReachableViaOthers = 3,
    }

    public delegate void NetworkStateChanged(NetworkState state);
    public delegate void NetworkStateChangedNotify(NetworkState state);
    public delegate void OnApolloPayInitHandle(Result result);
    public delegate void OnApolloPaySvrEvenHandle(ApolloBufferBase payResponseInfo);
    public delegate void QueryAllHandler(Result result, TreeCollection treeList);
    public delegate void QueryLeafHandler(Result result, NodeWrapper node);
    public delegate void QueryTreeHandler(Result result, TreeInfo nodeList);
    public delegate void RecvedDataEventHandler();
    public delegate void RecvedUDPDataEventHandler();
    public delegate void RefreshAccessTokenHandler(Result result, List<Token> tokenList);
    public delegate void ResultEventHandler(ConnectorResult result);
    public delegate void RouteChangedEventHandler(ulong serverId);

    public enum RouteType
    {
        None = 0,
        Zone = 1,
        Server = 2,
        LoginPosition = 3,
        Name = 4,
    }

    public delegate void StateChangedEventHandler(ConnectorState state, ConnectorResult result);
    internal delegate void TXPerformSelectorDelegate(IntPtr selector);

    public enum TokenType
    {
        None = 0,
        Access = 1,
        Refresh = 2,
        Pay = 3,
        Pf = 4,
        PfKey = 5,
    }

    /// <summary>
    /// Bits start at 16, leaving 1 to 8 free; Delay, Crowd and Smooth alias Heavy, Crown and Fine,
    /// so Delay | Unavailable equals Heavy | Unavailable, 144.
    /// </summary>
    [Flags]
    public enum TreeNodeFlag
    {
        Heavy = 16,
        Crown = 32,
        Fine = 64,
        Unavailable = 128,
        Delay = Heavy,
        Crowd = Crown,
        Smooth = Fine,
    }

    /// <summary>
    /// One bit per tag, so a node can carry several: Hot | New is 5.
    /// </summary>
    [Flags]
    public enum TreeNodeTag
    {
        Hot = 1,
        Recommend = 2,
        New = 4,
        Limited = 8,
        Experience = 16,
        Seal = 32,
    }

    public enum TreeNodeType
    {
        Category = 0,
        Leaf = 1,
    }

    /// <summary>
    /// All three arguments are raw pointers, unlike the LPStr strings the Apollo delegates marshal.
    /// </summary>
    internal delegate void UnitySendMessageDelegate(IntPtr obj, IntPtr method, IntPtr msg);
}

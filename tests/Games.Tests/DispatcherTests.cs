using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Network;
using ProtobufPacket;
using UnityEngine;
using Xunit;

// The protocol's receive path: a server on a loopback socket writes frames (int32 big-endian
// body length, int16 big-endian id, body), NetworkLogic's reader cuts them out of the stream and
// NetManager hands them to PacketDispatcher on the player loop.
[Collection("EngineLoop")]
public class DispatcherTests : IDisposable
{
    /// <summary>
    /// Bound to port 0, so the system picks a free port, which Port reads back.
    /// </summary>
    readonly TcpListener m_listener;
    /// <summary>
    /// The static login sender is held here, left null while the test runs and restored in Dispose.
    /// </summary>
    readonly GC_SESSION_Handler.DelSendLoginPacket m_savedLoginSend;
    TcpClient m_server;
    NetworkStream m_stream;

    public DispatcherTests()
    {
        EngineLoop.Reset();
        NetworkLogic.Disconnect();
        m_savedLoginSend = GC_SESSION_Handler.DelSendLoginPacketFuc;
        GC_SESSION_Handler.DelSendLoginPacketFuc = null;
        // Tests poll ServerAnsiTime for the value a heartbeat handler stores, so it must start at
        // zero.
        GameManager.ServerAnsiTime = 0;
        m_listener = new TcpListener(IPAddress.Loopback, 0);
        m_listener.Start();
    }

    public void Dispose()
    {
        NetworkLogic.Disconnect();
        if (m_server != null) m_server.Close();
        m_listener.Stop();
        GC_SESSION_Handler.DelSendLoginPacketFuc = m_savedLoginSend;
        GameManager.ServerAnsiTime = 0;
        EngineLoop.Reset();
    }

    int Port { get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; } }

    // connects as the program does (NetManager on the player loop) and takes the server's end
    void ConnectThroughNetManager()
    {
        NetManager net = new GameObject("NetManager").AddComponent<NetManager>();
        // Stays null until NetManager's callback runs on the player loop, which is why TickUntil
        // waits on HasValue.
        bool? connected = null;
        net.ConnectToServer("127.0.0.1", Port, false, ok => connected = ok);
        TickUntil(() => connected.HasValue);
        Assert.True(connected.Value);
        // The client's connection waits in the listener's backlog, so accepting it afterwards does
        // not hang.
        Accept();
    }

    void Accept()
    {
        m_server = m_listener.AcceptTcpClientAsync().Result;
        // Small frames leave at once instead of being held back to merge with later writes.
        m_server.NoDelay = true;
        m_stream = m_server.GetStream();
        // A frame that never comes fails with an IOException after 5 s instead of blocking the
        // test run.
        m_stream.ReadTimeout = 5000;
    }

    static byte[] Frame(int id, byte[] body)
    {
        return NetworkLogic.Frame((short)id, body);
    }

    static byte[] Concat(params byte[][] parts)
    {
        MemoryStream ms = new MemoryStream();
        foreach (byte[] p in parts) ms.Write(p, 0, p.Length);
        return ms.ToArray();
    }

    static byte[] Heartbeat(int ansiTime)
    {
        XX_REQUEST_HEARTBEAT hb = new XX_REQUEST_HEARTBEAT();
        hb.ansi_time = ansiTime;
        return Frame(4, XX_REQUEST_HEARTBEAT.SerializeToBytes(hb));
    }

    static byte[] Session(int session)
    {
        GC_SESSION s = new GC_SESSION();
        s.session = session;
        return Frame(1, GC_SESSION.SerializeToBytes(s));
    }

    /// <summary>
    /// Read may return fewer bytes than asked, so this loops until count bytes arrive; a 0 read
    /// means the client closed.
    /// </summary>
    byte[] ReadExactly(int count)
    {
        byte[] buf = new byte[count];
        int got = 0;
        while (got < count)
        {
            int n = m_stream.Read(buf, got, count - got);
            Assert.True(n > 0, "the client closed the connection");
            got += n;
        }
        return buf;
    }

    // the next frame the client sent: its id and body
    byte[] ReadFrame(out int id)
    {
        byte[] header = ReadExactly(6);
        // The length is read big-endian, so header bytes 00 00 01 02 give 258.
        int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
        // The cast to short makes the id signed, so bytes FF FF give -1.
        id = (short)((header[4] << 8) | header[5]);
        return ReadExactly(length);
    }

    // the client closed its end (a reset where it left bytes unread)
    bool ClientClosed()
    {
        try
        {
            // An orderly close reads as 0 bytes, while a close with unread data shows as an
            // IOException wrapping ConnectionReset.
            return m_stream.Read(new byte[1], 0, 1) == 0;
        }
        catch (IOException e)
        {
            return e.InnerException is SocketException && ((SocketException)e.InnerException).SocketErrorCode == SocketError.ConnectionReset;
        }
    }

    /// <summary>
    /// Advances the player loop 0.02 s per pass so NetManager dispatches queued packets; it fails
    /// after 5 s.
    /// </summary>
    static void TickUntil(Func<bool> done)
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(sw.ElapsedMilliseconds < 5000, "timed out");
            EngineLoop.Tick(0.02f);
            Thread.Sleep(2);
        }
    }

    /// <summary>
    /// Only sleeps, for state that the reader thread sets without the player loop.
    /// </summary>
    static void WaitUntil(Func<bool> done)
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(sw.ElapsedMilliseconds < 5000, "timed out");
            Thread.Sleep(2);
        }
    }

    [Fact]
    public void HeartbeatRequestSentByTheClientComesBackThroughTheDispatcherToItsHandler()
    {
        ConnectThroughNetManager();
        byte[] session = Session(4711);
        m_stream.Write(session, 0, session.Length);
        TickUntil(() => NetworkLogic.Session != null && Encoding.ASCII.GetString(NetworkLogic.Session) == "4711");

        XX_REQUEST_HEARTBEAT_PAK request = new XX_REQUEST_HEARTBEAT_PAK();
        request.data.ansi_time = 1700000123;
        // The client can send here only because the session frame above has already arrived.
        request.SendPacket();

        // the frame on the wire, as the client sent it
        int id;
        byte[] body = ReadFrame(out id);
        Assert.Equal(4, id);
        Assert.Equal(1700000123, XX_REQUEST_HEARTBEAT.Deserialize(new MemoryStream(body)).ansi_time);

        // back to the client: PacketDispatcher case 4 -> XX_REQUEST_HEARTBEAT_Handler, which answers
        byte[] echo = Frame(id, body);
        m_stream.Write(echo, 0, echo.Length);
        // The handler for id 4 stores the time and answers with id 5 and an empty body.
        TickUntil(() => GameManager.ServerAnsiTime == 1700000123);
        body = ReadFrame(out id);
        Assert.Equal(5, id);
        Assert.Empty(body);
    }

    [Fact]
    public void FramesSplitAcrossReadsOrSharingOneReadAllArriveInOrder()
    {
        ConnectThroughNetManager();
        // one frame a byte at a time, each its own segment
        byte[] split = Heartbeat(111);
        foreach (byte b in split)
        {
            // Each byte is flushed and followed by a pause so it arrives as its own segment, which
            // makes the reader join the frame from six header pieces and the body.
            m_stream.Write(new[] { b }, 0, 1);
            m_stream.Flush();
            Thread.Sleep(1);
        }
        TickUntil(() => GameManager.ServerAnsiTime == 111);
        // its answer waits for the session
        Thread.Sleep(50);
        // After 50 ms nothing has reached the server, because the answer to 111 is held until a
        // session exists.
        Assert.Equal(0, m_server.Available);

        // three frames in one write: the session (allows sending), then two heartbeats whose answers
        // come back in their order
        byte[] three = Concat(Session(99), Heartbeat(222), Heartbeat(333));
        m_stream.Write(three, 0, three.Length);
        TickUntil(() => GameManager.ServerAnsiTime == 333);
        Assert.Equal("99", Encoding.ASCII.GetString(NetworkLogic.Session));

        // all three answers went out
        int id;
        // Three answers arrive: the held one for 111, then those for 222 and 333.
        for (int i = 0; i < 3; i++)
        {
            ReadFrame(out id);
            Assert.Equal(5, id);
        }
    }

    [Fact]
    public void FrameWithAnUnknownIdIsSkippedAndTheNextOneStillDispatched()
    {
        ConnectThroughNetManager();
        // a body that would read as a heartbeat under id 4; ids 2 and 0xFFFF (-1 as the signed id) have no case
        XX_REQUEST_HEARTBEAT hb = new XX_REQUEST_HEARTBEAT();
        hb.ansi_time = 555;
        byte[] body = XX_REQUEST_HEARTBEAT.SerializeToBytes(hb);
        // As a signed id, 0xFFFF is -1.
        byte[] frames = Concat(Frame(2, body), Frame(0xFFFF, body), Heartbeat(777));
        m_stream.Write(frames, 0, frames.Length);

        // This waits for any change, so 777 proves that ids 2 and -1 set nothing.
        TickUntil(() => GameManager.ServerAnsiTime != 0);
        Assert.Equal(777, GameManager.ServerAnsiTime);
        Assert.True(NetworkLogic.IsConnected);
    }

    [Fact]
    public void HeaderNoPacketCanHaveDropsTheConnectionAsLostAfterTheFramesBeforeIt()
    {
        // A null result means the connection succeeded. Without NetManager, packets stay queued
        // for PopPacket.
        Assert.Null(NetworkLogic.Connect("127.0.0.1", Port));
        Accept();
        // The middle header gives a length of 2147483647 for id 4. The heartbeat for 42 before it
        // is queued, and the one for 43 after it never is.
        byte[] frames = Concat(Heartbeat(42), new byte[] { 0x7F, 0xFF, 0xFF, 0xFF, 0, 4 }, Heartbeat(43));
        m_stream.Write(frames, 0, frames.Length);

        WaitUntil(NetworkLogic.TakeConnectLost);
        Assert.False(NetworkLogic.IsConnected);
        // TakeConnectLost clears the flag as it reports it, so a second call returns false.
        Assert.False(NetworkLogic.TakeConnectLost());
        NetworkLogic.Packet packet;
        Assert.True(NetworkLogic.PopPacket(out packet));
        Assert.Equal(4, packet.MessageID);
        Assert.Equal(42, XX_REQUEST_HEARTBEAT.Deserialize(new MemoryStream(packet.Body)).ansi_time);
        Assert.False(NetworkLogic.PopPacket(out packet));
        Assert.True(ClientClosed());
    }

    [Fact]
    public void ServerClosingMidFrameIsALostConnectionButADisconnectIsNot()
    {
        Assert.Null(NetworkLogic.Connect("127.0.0.1", Port));
        Accept();
        byte[] cut = Heartbeat(42);
        // Everything but the last byte is written, so the cut frame must not be queued.
        m_stream.Write(cut, 0, cut.Length - 1);
        m_server.Close();
        m_server = null;

        WaitUntil(NetworkLogic.TakeConnectLost);
        Assert.False(NetworkLogic.IsConnected);
        NetworkLogic.Packet packet;
        Assert.False(NetworkLogic.PopPacket(out packet));

        Assert.Null(NetworkLogic.Connect("127.0.0.1", Port));
        Accept();
        // A disconnect started by the client closes the socket, and 50 ms later there is still no
        // lost flag.
        NetworkLogic.Disconnect();
        Assert.True(ClientClosed());
        Thread.Sleep(50);
        Assert.False(NetworkLogic.TakeConnectLost());
    }
}

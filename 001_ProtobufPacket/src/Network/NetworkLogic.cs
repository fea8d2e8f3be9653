/*
 * All connection state is static and guarded by one lock, so the class holds at most one live
 * socket at a time. Connect starts a reader thread bound to its own socket. That thread and LostBy
 * compare it with m_socket, so a thread left over from an earlier connection drops its data and
 * reports nothing. Sending runs on the caller's thread inside FlushSendQueue. A lost connection
 * raises no event: it sets a flag that TakeConnectLost reads once, while Disconnect closes without
 * setting it.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Network
{
    /// <summary>
    /// The connection to the game server. A packet on the wire is a 6-byte header, then the protobuf
    /// body: the body's length (4 bytes) and the message number (2 bytes), both big-endian.
    /// Requests wait in a queue until GC_SESSION allows sending; a reader thread cuts the incoming
    /// stream into packets, which NetManager hands to PacketDispatcher on the player loop's thread.
    /// </summary>
    public class NetworkLogic
    {
        /// <summary>
        /// ConnectLost only logs the reason.
        /// </summary>
        public enum CloseReason
        {
            RecvFailed = 1,     // the server closed the connection or a read failed
            SendFailed = 2,     // a send failed
            BadHeader = 3,      // a header that no packet can have
            CloseReason5 = 5,   // closed on purpose to test the reconnect
        }

        public const int HeaderSize = 6;
        /// <summary>
        /// A header claiming more than 16 MiB ends the connection with BadHeader before any body
        /// buffer is allocated.
        /// </summary>
        public const int MaxBodySize = 16 * 1024 * 1024;

        public struct Packet
        {
            public int MessageID;
            public byte[] Body;
        }

        /// <summary>
        /// Socket sends and reads run outside this lock, so a blocking call never holds up the
        /// other methods.
        /// </summary>
        private static readonly object m_lock = new object();
        private static SocketAPI m_socket;
        private static Thread m_recvThread;
        /// <summary>
        /// This is false after Connect and after Close. Until SetCanSendPacket(true), SendPacket
        /// only queues.
        /// </summary>
        private static bool m_canSendPacket;
        private static readonly Queue<ProtoPacket> m_sendQueue = new Queue<ProtoPacket>();
        private static readonly Queue<Packet> m_recvQueue = new Queue<Packet>();
        /// <summary>
        /// ConnectLost sets this. Connect, Disconnect and TakeConnectLost clear it.
        /// </summary>
        private static bool m_connectLost;

        public static byte[] Session { get; set; }

        public static bool IsConnected
        {
            get
            {
                lock (m_lock)
                {
                    return m_socket != null && m_socket.Connected;
                }
            }
        }

        /// <summary>Blocking connect; returns an error text, or null once connected and reading.</summary>
        public static string Connect(string ip, int port)
        {
            // Closing the previous socket first makes its reader thread stale. It also clears the
            // lost flag and the send queue, so packets queued before this call are discarded.
            Disconnect();
            SocketAPI socket = new SocketAPI();
            // The blocking connect runs outside the lock.
            string strError = socket.Connect(ip, port);
            if (strError != null)
            {
                socket.Close();
                return strError;
            }
            lock (m_lock)
            {
                m_socket = socket;
                m_connectLost = false;
                m_canSendPacket = false;
                // Drops packets from the previous connection that were never popped.
                m_recvQueue.Clear();
                m_recvThread = new Thread(RecvLoop);
                // A background thread does not keep the process alive.
                m_recvThread.IsBackground = true;
                m_recvThread.Name = "NetworkLogic.Recv";
                // The socket is passed in so the thread can later tell whether it is still the
                // current one.
                m_recvThread.Start(socket);
            }
            return null;
        }

        public static void SetCanSendPacket(bool bCanSend)
        {
            lock (m_lock)
            {
                m_canSendPacket = bCanSend;
            }
            if (bCanSend)
            {
                // Sends whatever was queued while sending was blocked.
                FlushSendQueue();
            }
        }

        public static void SendPacket(ProtoPacket packet)
        {
            if (packet == null)
            {
                return;
            }
            lock (m_lock)
            {
                // The packet is queued even with no socket. It then waits until sending is
                // allowed, or until Close clears the queue.
                m_sendQueue.Enqueue(packet);
            }
            FlushSendQueue();
        }

        private static void FlushSendQueue()
        {
            while (true)
            {
                ProtoPacket packet;
                SocketAPI socket;
                lock (m_lock)
                {
                    if (!m_canSendPacket || m_socket == null || m_sendQueue.Count == 0)
                    {
                        return;
                    }
                    // One packet is taken under the lock and written outside it, so the lock is
                    // never held across a blocking send.
                    packet = m_sendQueue.Dequeue();
                    socket = m_socket;
                }
                // The body is serialized here, at send time, not when SendPacket was called.
                byte[] buf = Frame(packet.GetMessageID(), packet.GetPacketArray());
                int sent = 0;
                while (sent < buf.Length)
                {
                    // A partial send is continued from the offset reached. A return of 0 or less
                    // is a failure.
                    int n = socket.Send(buf, sent, buf.Length - sent);
                    if (n <= 0)
                    {
                        // ConnectLost closes the socket and clears the packets still queued.
                        ConnectLost(CloseReason.SendFailed);
                        return;
                    }
                    sent += n;
                }
            }
        }

        /// <summary>
        /// For example, a 300-byte body with number 562 gets the header 00 00 01 2C 02 32.
        /// </summary>
        public static byte[] Frame(short messageID, byte[] body)
        {
            byte[] buf = new byte[HeaderSize + body.Length];
            buf[0] = (byte)(body.Length >> 24);
            buf[1] = (byte)(body.Length >> 16);
            buf[2] = (byte)(body.Length >> 8);
            buf[3] = (byte)body.Length;
            buf[4] = (byte)(messageID >> 8);
            buf[5] = (byte)messageID;
            Buffer.BlockCopy(body, 0, buf, HeaderSize, body.Length);
            return buf;
        }

        /// <summary>
        /// The socket is passed as state, so Connect must have stored it before this thread reads.
        /// </summary>
        private static void RecvLoop(object state)
        {
            SocketAPI socket = (SocketAPI)state;
            try
            {
                RecvPackets(socket);
            }
            catch (Exception)
            {
                // a socket closed under the blocking read ends here
                LostBy(socket, CloseReason.RecvFailed);
            }
        }

        private static void RecvPackets(SocketAPI socket)
        {
            byte[] header = new byte[HeaderSize];
            while (true)
            {
                if (!RecvAll(socket, header))
                {
                    LostBy(socket, CloseReason.RecvFailed);
                    return;
                }
                // A first byte of 0x80 or more makes the length negative, which the check below
                // rejects.
                int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
                // The cast to short mirrors Frame: bytes FF FF read as -1.
                int messageID = (short)((header[4] << 8) | header[5]);
                if (length < 0 || length > MaxBodySize)
                {
                    LostBy(socket, CloseReason.BadHeader);
                    return;
                }
                // A zero length gives an empty body, and RecvAll returns true at once.
                byte[] body = new byte[length];
                if (!RecvAll(socket, body))
                {
                    LostBy(socket, CloseReason.RecvFailed);
                    return;
                }
                lock (m_lock)
                {
                    // After a reconnect, a stale thread drops its packet and exits.
                    if (m_socket != socket)
                    {
                        return;
                    }
                    m_recvQueue.Enqueue(new Packet { MessageID = messageID, Body = body });
                }
            }
        }

        // SocketAPI.Recv fills from the start of the buffer, so each chunk goes through a scratch buffer.
        private static bool RecvAll(SocketAPI socket, byte[] buf)
        {
            int got = 0;
            // The scratch buffer is at least 1 byte and at most 64 KiB. A 100000-byte body is read
            // in pieces of 65536 bytes or fewer.
            byte[] chunk = new byte[Math.Min(Math.Max(buf.Length, 1), 64 * 1024)];
            while (got < buf.Length)
            {
                int n = socket.Recv(chunk, Math.Min(chunk.Length, buf.Length - got));
                if (n <= 0)
                {
                    return false;
                }
                Buffer.BlockCopy(chunk, 0, buf, got, n);
                got += n;
            }
            return true;
        }

        private static void LostBy(SocketAPI socket, CloseReason reason)
        {
            lock (m_lock)
            {
                if (m_socket != socket)
                {
                    return;
                }
            }
            // ConnectLost is called outside the lock because Close takes the lock itself.
            ConnectLost(reason);
        }

        /// <summary>Takes the next received packet, in arrival order.</summary>
        public static bool PopPacket(out Packet packet)
        {
            lock (m_lock)
            {
                if (m_recvQueue.Count > 0)
                {
                    packet = m_recvQueue.Dequeue();
                    return true;
                }
            }
            // An empty queue yields a packet with number 0 and a null body.
            packet = new Packet();
            return false;
        }

        /// <summary>True once after the connection was lost (not closed by Disconnect).</summary>
        public static bool TakeConnectLost()
        {
            lock (m_lock)
            {
                bool bLost = m_connectLost;
                m_connectLost = false;
                return bLost;
            }
        }

        /// <summary>
        /// Public callers can force this path too. The flag is set only after Close, so the socket
        /// is already gone when TakeConnectLost first reports true.
        /// </summary>
        public static void ConnectLost(CloseReason reason)
        {
            LogModule.WarningLog("NetworkLogic connect lost: " + reason);
            Close();
            lock (m_lock)
            {
                m_connectLost = true;
            }
        }

        public static void Disconnect()
        {
            Close();
            lock (m_lock)
            {
                m_connectLost = false;
            }
        }

        private static void Close()
        {
            SocketAPI socket;
            lock (m_lock)
            {
                socket = m_socket;
                // Clearing m_socket before the socket is closed makes the reader's later LostBy
                // see a mismatch.
                m_socket = null;
                m_canSendPacket = false;
                m_sendQueue.Clear();
                // The thread is not joined; it ends by itself once its read fails on the closed
                // socket.
                m_recvThread = null;
            }
            if (socket != null)
            {
                socket.Close();
            }
        }
    }
}

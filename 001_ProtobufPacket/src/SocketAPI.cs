/*
 * Holds at most one TCP socket and reports most failures through return values instead of
 * exceptions. Connect creates the socket, resolving a host name to an address when the string is
 * not a literal, and returns null on success or the error text. Send, Recv and the two poll checks
 * use the socket stored by Connect and return -1 or false when there is none or it reports not
 * connected. Close shuts it down and clears the field, after which Connect is needed again.
 */
using System;
using System.Net;
using System.Net.Sockets;

public class SocketAPI
{
    private Socket m_socket;

    public SocketAPI()
    {
    }

    public string Connect(string strIP, int port)
    {
        string strError = null;
        try
        {
            bool bIPv6 = false;
            if (strIP.Contains(":"))
            {
                //IPv6
                bIPv6 = true;
            }

            if (bIPv6)
            {
                m_socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
            }
            else
            {
                m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                //IPv4 Dns  GetHostByName 
                IPAddress ipAddress;
                // A string that is not an address literal is treated as a host name and resolved
                // through DNS.
                bool succeed = IPAddress.TryParse(strIP, out ipAddress);
                if (!succeed)
                {
                    IPHostEntry ipHost = Dns.GetHostEntry(strIP);
                    if (ipHost == null || ipHost.AddressList == null || ipHost.AddressList.Length <= 0)
                    {
                        strError = "Dns GetHostByName  fail: " + strIP;
                        LogModule.ErrorLog(strError);
                        return strError;
                    }
                    else
                    {
                        System.Random r = new System.Random();
                        // IPv4 results are preferred because the socket was created as
                        // InterNetwork; with none, the whole list is used so a choice is still
                        // made.
                        IPAddress[] v4List = Array.FindAll(ipHost.AddressList, a => a.AddressFamily == AddressFamily.InterNetwork);
                        if (v4List.Length <= 0)
                        {
                            v4List = ipHost.AddressList;
                        }
                        // Next's upper bound is exclusive, so three addresses give an index from 0
                        // to 2; the pick is turned back into text for parsing below.
                        strIP = v4List[r.Next(0, v4List.Length)].ToString();
                    }
                }
            }

            IPEndPoint ipEndpoint = new IPEndPoint(IPAddress.Parse(strIP), port);
            EndPoint tmpIPEndPoint = ipEndpoint;
            m_socket.Connect(tmpIPEndPoint);
        }
        catch (System.Net.Sockets.SocketException e)
        {
            strError = e.ToString();
        }
        catch (System.ArgumentOutOfRangeException e)
        {
            strError = e.ToString();
        }
        catch (System.ArgumentNullException e)
        {
            strError = e.ToString();
        }
        catch (System.ObjectDisposedException e)
        {
            strError = e.ToString();
        }
        catch (System.InvalidOperationException e)
        {
            strError = e.ToString();
        }
        catch (System.Security.SecurityException e)
        {
            strError = e.ToString();
        }
        catch (Exception e)
        {
            strError = e.ToString();
        }

        // Null means the connection succeeded.
        return strError;
    }

    public bool Connected
    {
        get
        {
            // Socket.Connected reflects the last operation, so it can remain true after the peer
            // drops until a send or receive fails.
            return m_socket != null && m_socket.Connected;
        }
    }

    public void Close()
    {
        if (m_socket == null)
        {
            return;
        }

        try
        {
            // Shutdown is only attempted on a connected socket; if a SocketException is thrown,
            // the field is not cleared.
            if (m_socket.Connected)
            {
                m_socket.Shutdown(SocketShutdown.Both);
            }
            m_socket.Close();
            m_socket = null;
        }
        catch (System.Net.Sockets.SocketException)
        {
            LogModule.DebugLog("The socket is not connected.");
        }
    }

    public int Send(byte[] buf, int offset, int len)
    {
        if (m_socket == null || !m_socket.Connected)
        {
            return -1;
        }

        try
        {
            return m_socket.Send(buf, offset, len, SocketFlags.None);
        }
        catch (System.Net.Sockets.SocketException)
        {
        }

        return -1;
    }

    /// <summary>
    /// Data lands at the start of buf; a return of 0 from Receive means the peer closed the
    /// connection, which differs from -1.
    /// </summary>
    public int Recv(byte[] buf, int len)
    {
        if (m_socket == null || !m_socket.Connected)
        {
            return -1;
        }

        try
        {
            return m_socket.Receive(buf, len, SocketFlags.None);
        }
        catch (System.Net.Sockets.SocketException)
        {
        }

        return -1;
    }

    public bool PollRead()
    {
        if (m_socket == null || !m_socket.Connected)
        {
            return false;
        }

        // A zero timeout makes this an immediate check; it is also true once the peer has closed,
        // when Recv would return 0.
        return m_socket.Poll(0, SelectMode.SelectRead);
    }

    public bool PollWrite()
    {
        if (m_socket == null || !m_socket.Connected)
        {
            return false;
        }

        return m_socket.Poll(0, SelectMode.SelectWrite);
    }
}

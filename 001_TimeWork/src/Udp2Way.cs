/*
 * Sends byte arrays over UDP to one fixed remote address and port, and raises DataReceived for
 * each non-empty datagram that comes in. The constructor binds a local port, connects and starts
 * an asynchronous receive. Listening then starts the next receive in its finally block. Reception
 * keeps going after failed receives or failing handlers, and stops only once Disconnect has closed
 * the socket.
 */
using System;
using System.Net;
using System.Net.Sockets;


namespace TimeWork
{
    public class Udp2Way
    {
        private UdpClient channel;
        private IPEndPoint ep;
        public event EventHandler<byte[]> DataReceived;

        public Udp2Way(string ip, ushort iPort, ushort uPort)
        {
            channel = new UdpClient(iPort);
            ep = new IPEndPoint(IPAddress.Parse(ip), uPort);
            channel.Connect(ep); //otherwise SendData wont work
            // This single call starts the loop, because Listening starts every later receive
            // itself.
            IAsyncResult ar = channel.BeginReceive(new AsyncCallback(Listening), null); // the state object, which Listening does not read
        }
        public void Disconnect()
        {
            channel.Close();
        }

        public void SendData(byte[] data)
        {
            // An empty array is skipped, so no zero-length datagram is ever sent.
            if (data.Length != 0)
            {
                int lenSend = channel.Send(data, data.Length); //no need EndSend
            }
        }

        private void Listening(IAsyncResult ar)
        {

            try
            {
                // EndReceive writes the sender's endpoint into ep, replacing the one built in the
                // constructor.
                byte[] bytes = channel.EndReceive(ar, ref ep);
                if (bytes.Length > 0)
                {
                    // Handlers get null as the sender, and zero-length datagrams are not reported.
                    if (DataReceived != null)
                        DataReceived(null, bytes);
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                try
                {
                    // After Disconnect the socket is disposed, so this throws
                    // ObjectDisposedException and the loop ends.
                    IAsyncResult ar2 = channel.BeginReceive(new AsyncCallback(Listening), null); // the state object, which Listening does not read
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }
    }
}

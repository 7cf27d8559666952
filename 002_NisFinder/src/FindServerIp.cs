/*
 * Finds a server on the local network over UDP. It sends a small JSON request to one given
 * address, or to every broadcast address, and returns the first non-empty reply parsed as a
 * FindServerResponse. The broadcast targets are the global broadcast address plus one directed
 * broadcast for each IPv4 address on every adapter that is up and not loopback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NisFinder
{
    public static class FindServerIp
    {
        /// <summary>
        /// This socket is created once for the class; each call to Send sets its broadcast and
        /// timeout options again before using it.
        /// </summary>
        static readonly UdpClient Udp = new UdpClient();
        /// <param name="serverAddress">The one address to ask; null asks every broadcast address.</param>
        public static FindServerResponse Send(int port = 25101, IPAddress serverAddress = null)
        {
            Udp.EnableBroadcast = true;
            // With this timeout, a silent address costs three seconds, and the exception it raises
            // is absorbed by the inner catch; without it, Receive would block forever.
            Udp.Client.ReceiveTimeout = 3000;
            int retryCount = 0;
            IEnumerable<IPAddress> addresses = serverAddress != null ? new[] { serverAddress } : GetDirectedBroadcastAddresses();

            JObject buff = new JObject();
            buff.Add("Service", "FindServerIp");
            buff.Add("ProductCode", "NIS");

            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(buff));

            while (true)
            {
                // Ten full passes with no reply end the search. With three addresses, each pass
                // takes up to 3 × 3 s plus a 1 s pause, so about 100 seconds in all.
                if(retryCount == 10)
                {
                    throw new Exception("Receive Fail");
                }
                try
                {
                    foreach (IPAddress address in addresses)
                    {
                        try
                        {
                            IPEndPoint sendPoint = new IPEndPoint(address, port);
                            // Receive overwrites this endpoint with the sender's address, so a
                            // reply from any host is accepted, not only from the address just
                            // asked.
                            IPEndPoint recvPoint = new IPEndPoint(IPAddress.Any, port);
                            Udp.Send(bytes, bytes.Length, sendPoint);
                            var receiveBytes = Udp.Receive(ref recvPoint);
                            // An empty datagram is skipped, and the next address is asked.
                            if (receiveBytes.Length != 0)
                            {
                                return JsonConvert.DeserializeObject<FindServerResponse>(Encoding.UTF8.GetString(receiveBytes));
                            }
                        }
                        catch (Exception e) { }
                    }
                    retryCount++;
                    System.Threading.Thread.Sleep(1000);
                }
                catch { }
            }

        }
        /// <summary>
        /// Returns all DIrected Broadcast Addresses for a machine
        /// </summary>
        /// <returns>A collection (IEnumerable) of Directed Broadcast Addresses.</returns>
        static IEnumerable<IPAddress> GetDirectedBroadcastAddresses()
        {
            //255.255.255.255 does not work intranet depending on router settings.
            //So use GlobalBroadcast and DirectedBroadcast both.
            List<IPAddress> result = new List<IPAddress>();

            //Add GlobalBroadcast
            result.Add(IPAddress.Parse("255.255.255.255"));

            //Add DirectedBroadcast
            NetworkInterface[] netWorkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in netWorkInterfaces)
            {
                //ignore Loopback and disabled adapters.
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback ||
                    adapter.OperationalStatus != OperationalStatus.Up)
                    continue;

                foreach (UnicastIPAddressInformation unicastIPAddressInformation in adapter.GetIPProperties().UnicastAddresses)
                {
                    IPAddress address = unicastIPAddressInformation.Address;
                    //ignore IPv6
                    if (address.AddressFamily != AddressFamily.InterNetwork) continue;
                    byte[] subnetMaskBytes = unicastIPAddressInformation.IPv4Mask.GetAddressBytes();
                    byte[] addressBytes = address.GetAddressBytes();
                    // Entries whose mask length differs from the address length are skipped, so
                    // the byte loop never indexes past either array.
                    if (addressBytes.Length != subnetMaskBytes.Length) continue;
                    byte[] directedBroadcastBytes = new byte[addressBytes.Length];
                    for (int i = 0; i < directedBroadcastBytes.Length; i++)
                    {
                        directedBroadcastBytes[i] = (byte)(addressBytes[i] | subnetMaskBytes[i] ^ 0xFF);
                    }
                    result.Add(new IPAddress(directedBroadcastBytes));
                }
            }
            return result.ToArray();
        }
    }
}

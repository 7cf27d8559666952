/*
 * Tests FindServerIp.Send against a UDP responder on loopback. One test answers with a JSON reply
 * and checks the parsed port and address list; the other sends to a port nothing listens on and
 * expects an Exception with the message "Receive Fail".
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NisFinder.Tests
{
    // One class, so the tests never share FindServerIp's one UDP client at the same time.
    public class FindServerIpTests
    {
        [Fact]
        public void Send_ReturnsThePortAndAddressesTheServerAnswers()
        {
            // Port 0 lets the system pick a free port, which is read back on the next line.
            using var responder = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            int port = ((IPEndPoint)responder.Client.LocalEndPoint).Port;
            // The responder runs on a task because Send blocks until it gets a reply or fails.
            // Receive fills sender with the request's source, so the reply goes back to Send's
            // client.
            var answering = Task.Run(() =>
            {
                var sender = new IPEndPoint(IPAddress.Any, 0);
                var request = JObject.Parse(Encoding.UTF8.GetString(responder.Receive(ref sender)));
                Assert.Equal("FindServerIp", (string)request["Service"]);
                Assert.Equal("NIS", (string)request["ProductCode"]);
                byte[] reply = Encoding.UTF8.GetBytes("{\"ipList\":[\"10.1.2.3\",\"10.4.5.6\"],\"port\":4242}");
                responder.Send(reply, reply.Length, sender);
            });

            var response = FindServerIp.Send(port, IPAddress.Loopback);

            // Wait rethrows, wrapped, any assertion that failed inside the task.
            answering.Wait();
            Assert.Equal(4242, response.port);
            Assert.Equal(new[] { "10.1.2.3", "10.4.5.6" }, response.ipList);
        }

        [Fact]
        public void Send_ThrowsReceiveFailWhenNobodyAnswers()
        {
            int port;
            // The probe's port is released when it is disposed, so the request goes to a port with
            // no listener.
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }

            var error = Assert.Throws<Exception>(() => FindServerIp.Send(port, IPAddress.Loopback));

            Assert.Equal("Receive Fail", error.Message);
        }
    }
}

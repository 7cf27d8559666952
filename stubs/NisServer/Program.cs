// Stand-in for the NIS server's discovery answer (the real server is not part of this repository).
// Listens on UDP (port from the first argument, default 25101) and answers each request whose JSON
// has "Service":"FindServerIp" and "ProductCode":"NIS" with {"ipList": [...], "port": N}: this
// machine's IPv4 addresses, read at run time, and the service port given as the second argument
// (the listen port when it is not given).
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

int listenPort = args.Length > 0 ? int.Parse(args[0]) : 25101;
int servicePort = args.Length > 1 ? int.Parse(args[1]) : listenPort;

using var udp = new UdpClient(new IPEndPoint(IPAddress.Any, listenPort));
Console.WriteLine($"NIS stand-in listening on UDP {listenPort}, answering service port {servicePort}");

while (true)
{
    var sender = new IPEndPoint(IPAddress.Any, 0);
    byte[] request = udp.Receive(ref sender);
    JObject? json;
    try
    {
        json = JsonConvert.DeserializeObject<JObject>(Encoding.UTF8.GetString(request));
    }
    catch (JsonException)
    {
        continue;
    }
    if ((string?)json?["Service"] != "FindServerIp" || (string?)json?["ProductCode"] != "NIS")
    {
        continue;
    }

    var ipList = NetworkInterface.GetAllNetworkInterfaces()
        .Where(adapter => adapter.OperationalStatus == OperationalStatus.Up)
        .SelectMany(adapter => adapter.GetIPProperties().UnicastAddresses)
        .Where(unicast => unicast.Address.AddressFamily == AddressFamily.InterNetwork)
        .Select(unicast => unicast.Address.ToString())
        .ToList();
    var answer = new JObject { ["ipList"] = new JArray(ipList), ["port"] = servicePort };
    byte[] reply = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
    udp.Send(reply, reply.Length, sender);
}

using System;
using System.Net;

namespace NisFinder
{
    class Program
    {
        static void Main(string[] args)
        {
            // Blocks until a server answers, or throws after ten silent rounds. An address given as
            // the first argument is asked alone instead of the broadcast addresses.
            var buff = FindServerIp.Send(serverAddress: args.Length > 0 ? IPAddress.Parse(args[0]) : null);
            Console.WriteLine(buff.port);
            // Throws if the reply had no ipList.
            foreach (var i in buff.ipList)
            {
                Console.WriteLine(i);
            }
        }
    }
}

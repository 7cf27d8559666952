using System;

namespace NisFinder
{
    class Program
    {
        static void Main(string[] args)
        {
            // Blocks until a server answers, or throws after ten silent rounds.
            var buff = FindServerIp.Send();
            Console.WriteLine(buff.port);
            // Throws if the reply had no ipList.
            foreach (var i in buff.ipList)
            {
                Console.WriteLine(i);
            }
        }
    }
}

// Part of the stand-in for the program's server (see ServerStore.cs): the server's port list, the
// master list of ports that the port editors and the find-port dialog look ports up in. It is the
// store's kind "Port", filled once from Ports.json (a small list of real ports with their UN/LOCODE,
// country and offset from UTC, shipped inside this assembly) the first time the kind is asked for.
using System.IO;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace Jaldevo.Tramper.Stubs.TramperServer
{
    public static class PortList
    {
        public const string Kind = "Port";

        private static readonly object seedGate = new object();

        /// <summary>
        /// The ports, read as <typeparamref name="T" />; a store that never held a port gets the
        /// shipped list first, each port under its own id.
        /// </summary>
        public static RecordStore<T> Ports<T>() where T : class
        {
            var store = ServerStore.Records<T>(Kind);
            lock (seedGate)
            {
                if (store.NextId == 1)
                {
                    using (var reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(PortList).Namespace + ".Ports.json")))
                    {
                        foreach (JObject port in JArray.Parse(reader.ReadToEnd()))
                            store.Save(port.ToObject<T>(), (int)port["Id"]);
                    }
                }
            }
            return store;
        }
    }
}

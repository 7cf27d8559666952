namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// The contract windows' messages, read from the application's resource texts by their keys.
    /// </summary>
    public static class LangModel
    {
        public static class ContractMsg
        {
            public static string Msg0001() => ResourceLookup.Lookup("ContractMsg.Msg0001");

            public static string Msg0019() => ResourceLookup.Lookup("ContractMsg.Msg0019");
        }
    }
}

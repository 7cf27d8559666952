namespace Jaldevo.Tramper.Extension
{
    /// <summary>
    /// The program's message texts by area. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class i18n
    {
        public static class BASE
        {
            public static string SelectItemPlz => nameof(SelectItemPlz);
        }

        public static class Voyage
        {
            public static string DeleteEventConfirm => nameof(DeleteEventConfirm);
        }

        public static class PORT_SOF
        {
            public static string DuplicateEventConfirm => nameof(DuplicateEventConfirm);
        }
    }
}

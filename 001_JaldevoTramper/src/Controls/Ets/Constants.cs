/*
 * Keys for the emission trading strings; each constant is its own name through nameof, so renaming
 * one also changes its key.
 */
namespace Jaldevo.Tramper.Controls.Ets
{
    internal static class Constants
    {
        public static class EtsStringRes
        {
            public const string EuExcludePort = nameof(EuExcludePort);
            public const string Eu = nameof(Eu);
            public const string EuOutmost = nameof(EuOutmost);
            public const string Pays = nameof(Pays);
        }
    }
}

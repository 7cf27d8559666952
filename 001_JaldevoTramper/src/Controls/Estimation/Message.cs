using Jaldevo.Tramper.Resources;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Stand-in for the workbook's hidden message texts. It holds none of them: a key gives its own name.
    /// </summary>
    public static class Message
    {
        public static readonly string MSG0245 = nameof(MSG0245);

        public static StringsResourceManager ResourceManager => Strings.ResourceManager;
    }
}

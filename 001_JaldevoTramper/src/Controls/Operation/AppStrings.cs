namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Stand-in for the application's message texts, which are not in the repository: it holds none of their texts; a message is its own name.
    /// </summary>
    public static class AppStrings
    {
        public const string MS00092 = nameof(MS00092);

        public const string MS00093 = nameof(MS00093);

        public const string MS00145 = nameof(MS00145);

        public const string MS00146 = nameof(MS00146);

        public const string MS00150 = nameof(MS00150);

        public const string MS00151 = nameof(MS00151);

        public const string MS00152 = nameof(MS00152);

        public const string MS00153 = nameof(MS00153);
    }
}

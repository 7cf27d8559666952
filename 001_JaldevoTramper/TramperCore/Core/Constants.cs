/*
 * Groups fixed values: a program argument name, the custom URL scheme, web address prefixes and
 * the sign-on mode lookup.
 */
namespace Jaldevo.Tramper.Core
{
    public static class Constants
    {
        public static class ProgramArgs
        {
            /// <summary>
            /// The argument's name is its own identifier, "UrlScheme".
            /// </summary>
            public const string UrlScheme = nameof(UrlScheme);
        }

        public static class UrlSchemes
        {
            /// <summary>
            /// Created once, when the nested class is initialized, with the scheme name "tramper".
            /// </summary>
            public static readonly UrlScheme TramperScheme = new UrlScheme("tramper");
        }

        public static class UrlPrefixes
        {
            public const string Http = "http://";
            public const string Https = "https://";
        }

        public static class AuthenticationTypes
        {
            /// <summary>
            /// The single sign-on mode is named by the organization's domain.
            /// </summary>
            public static string GetMode(string domain) => domain;
        }
    }
}

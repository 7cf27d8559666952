using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.Windows
{
    public static class UrlHelper
    {
        /// <summary>
        /// Opens the address in the default browser; false when there is none or it cannot be opened.
        /// </summary>
        public static bool TryOpenUrl( string url )
        {
            if ( String.IsNullOrEmpty( url ) )
            {
                return false;
            }

            try
            {
                Process.Start( new ProcessStartInfo( url ) { UseShellExecute = true } )?.Dispose();
                return true;
            }
            catch ( Exception )
            {
                return false;
            }
        }

        /// <summary>
        /// The address of a page of the product's web site is given by its web service, which is not
        /// rebuilt: no address is known.
        /// </summary>
        public static Task<string> GetWebPageUrlAsync( WebPage page ) => Task.FromResult<string>( null );

        /// <summary>
        /// The product's home page; no address is known.
        /// </summary>
        public static string GetTramperUrl() => null;

        /// <summary>
        /// The address as an absolute address.
        /// </summary>
        public static Uri ToUri( string url ) => new Uri( url, UriKind.Absolute );
    }
}

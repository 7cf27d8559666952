namespace Jaldevo.Tramper
{
    public static class JaldevoRest
    {
        /// <summary>
        /// Base address of the product's web server; the server is not part of this repository, so none is set.
        /// </summary>
        public static string MainUrl { get; set; } = string.Empty;
    }
}

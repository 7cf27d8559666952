namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// What a window's view model reads from the program around it: the address of its help.
    /// </summary>
    public class ViewModelContext
    {
        /// <summary>
        /// The help is served by the product's web server.
        /// </summary>
        public string GetHelpUrl() => JaldevoRest.MainUrl;
    }
}

namespace Jaldevo.Tramper.TemplateSelector
{
    using System.Collections.ObjectModel;

    public static class PortListExtensions
    {
        /// <summary>
        /// The port before the given one in the list; null for the first port or one not in the list.
        /// </summary>
        public static T GetPreviousPort<T>(this ObservableCollection<T> ports, T port) where T : class
        {
            var index = ports.IndexOf(port);
            return index > 0 ? ports[index - 1] : null;
        }
    }
}

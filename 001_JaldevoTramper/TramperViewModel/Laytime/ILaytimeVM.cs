namespace Jaldevo.Tramper.ViewModel.Laytime
{
    /// <summary>
    /// A view model of the laytime of a port call.
    /// </summary>
    public interface ILaytimeVM
    {
        /// <summary>
        /// Whether the laytime is counted staggered over the cargoes.
        /// </summary>
        bool IsStaggering { get; }

        /// <summary>
        /// Whether the laytime is of a loading port.
        /// </summary>
        bool IsLoading { get; }

        /// <summary>
        /// Whether the laytime is that of a group of ports.
        /// </summary>
        bool IsGroup { get; }

        /// <summary>
        /// The position, in the voyage's ports, of the port the laytime is of.
        /// </summary>
        int SelectedPortKey { get; }

        /// <summary>
        /// The actual laytime lines counted; null while there are none.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<Jaldevo.Tramper.Types.LaytimeOperationActualItem> Items { get; }

        /// <summary>
        /// Whether the laytime may be applied to its ports.
        /// </summary>
        bool CanApply { get; }
    }
}

using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Laytime
{
    /// <summary>
    /// View model of the laytime of one port call in operation: the times as they happened.
    /// </summary>
    public class LaytimeOperationVM : ObservableData
    {
        private VoyagePortItem port;
        private bool canEdit = true;

        public VoyagePortItem Port { get => port; set => SetField(ref port, value); }

        public bool CanEdit { get => canEdit; set => SetField(ref canEdit, value); }
    }
}

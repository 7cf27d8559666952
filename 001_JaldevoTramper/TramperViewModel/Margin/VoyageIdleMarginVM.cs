using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class VoyageIdleMarginVM : IIdleMarginVM
    {
        private bool canModify;

        public VoyagePortSection VoyagePortSection { get; private set; }

        public ObservableCollection<VoyagePortItem> PortItems => VoyagePortSection?.Ports;

        public double Margin { get; set; }

        public void Load(VoyageSheet sheet, bool canModify)
        {
            VoyagePortSection = sheet.PortSection;
            this.canModify = canModify;
        }

        /// <summary>
        /// Gives every port that uses the margin the margin of the window.
        /// </summary>
        public void SynchronizeMargin()
        {
            foreach (var port in PortItems)
            {
                if (port.UseMargin)
                {
                    port.IdleMargin = Margin;
                }
            }
        }

        public void SynchronizeUseMargin()
        {
        }

        public bool IsReadOnlyRow(int index) => !canModify;
    }
}

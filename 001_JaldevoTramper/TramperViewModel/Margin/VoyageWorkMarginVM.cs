using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class VoyageWorkMarginVM : IWorkMarginVM
    {
        private bool canModify;

        public VoyagePortSection VoyagePortSection { get; private set; }

        public ObservableCollection<VoyagePortItem> PortItems => VoyagePortSection?.Ports;

        public double Margin { get; set; }

        public void Initialize(VoyageSheet sheet, bool canModify)
        {
            VoyagePortSection = sheet.PortSection;
            this.canModify = canModify;
        }

        /// <summary>
        /// Gives every port that uses the margin the margin of the window.
        /// </summary>
        public void ApplyMargin()
        {
            foreach (var port in PortItems)
            {
                if (port.UseMargin)
                {
                    port.WorkMargin = Margin;
                }
            }
        }

        public void ValidateForUseMargin()
        {
        }

        public bool ValidateForUseMargin(int index) => !canModify;
    }
}

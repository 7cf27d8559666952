using System.ComponentModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of a voyage sheet of an estimation workbook.
    /// </summary>
    public class VoyageVM : INotifyPropertyChanged
    {
        private string editedPortSyncId;
        private object editedRoutingPoint;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public VoyageSheet VoyageSheet { get; set; } = new VoyageSheet();

        public VesselRecord VesselRecord { get; set; } = new VesselRecord();

        public VoyageExpenseVM VoyageExpenseVM { get; } = new VoyageExpenseVM();

        public void SetExtraCosts(double? extraCosts)
        {
            VoyageExpenseVM.ExtraCosts = extraCosts;
        }

        public void SetAddComm(double? addComm)
        {
            VoyageExpenseVM.AddComm = addComm;
        }

        public void SetBrokerageRate(double? brokerageRate)
        {
            VoyageExpenseVM.BrokerageRate = brokerageRate;
        }
    
        public bool IsEdit { get; set; }

        /// <summary>
        /// The sync id of the port being edited in the port table; null when none is.
        /// </summary>
        public string EditedPortSyncId
        {
            get => editedPortSyncId;
            private set
            {
                editedPortSyncId = value;
                OnPropertyChanged(nameof(EditedPortSyncId));
            }
        }

        public void SetEditedPortSyncId(string syncId)
        {
            EditedPortSyncId = syncId;
        }

        /// <summary>
        /// The routing point being edited; null when none is.
        /// </summary>
        public object EditedRoutingPoint
        {
            get => editedRoutingPoint;
            private set
            {
                editedRoutingPoint = value;
                OnPropertyChanged(nameof(EditedRoutingPoint));
            }
        }

        public void SetEditedRoutingPoint(object routingPoint)
        {
            EditedRoutingPoint = routingPoint;
        }
    }
}

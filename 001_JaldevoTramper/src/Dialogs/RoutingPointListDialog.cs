/*
 * Shows routing points in a grid that can be made read-only, filled from one of three sources: a
 * sheet with a port item id, a monitor port item with the port item before it, or a time-charter
 * rotation item with a port item id. Each public constructor first chains to the protected one,
 * which builds the window and applies position and read-only state. Its own body then sets the
 * grid's ItemsSource from a matching helper. Cancel and Escape both end the dialog without a true
 * result.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using Jaldevo.App.Windows;
using System.Windows.Threading;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Monitor;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Types;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Windows;
using DevExpress.Utils;
using System.Windows.Markup;
using DevExpress.Xpf.LayoutControl;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// RoutingPointListDialog.xaml に対する相互作用ロジック
    /// </summary>
    public partial class RoutingPointListDialog : Jaldevo.App.Windows.BaseWindow
    {
        /// <summary>
        /// Returns the shared OptionSettings instance on each access rather than keeping its own
        /// copy.
        /// </summary>
        private OptionSettings OptionManager { get { return OptionSettings.Instance; } }

        #region Public Properties

        /// <summary>
        /// Registered as a dependency property with a default of false, so XAML can bind to it; the
        /// CLR property below only wraps GetValue and SetValue.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly", typeof(bool), typeof(RoutingPointListDialog), new PropertyMetadata(false));

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Starts as an empty list; only this class can replace the list, though callers can change
        /// its contents.
        /// </summary>
        public List<bool> IsRoutingPointFixed { get; private set; } = new List<bool>();
        #endregion

        #region Private Methods
        /// <summary>
        /// InitializeComponent runs first, so gcGridControl exists by the time a public
        /// constructor's body assigns its ItemsSource.
        /// </summary>
        protected RoutingPointListDialog(WindowPosition windowPosition, bool isReadOnly)
        {
            this.InitializeComponent();
            this.WindowPosition = windowPosition;
            this.IsReadOnly = isReadOnly;
        }
        #endregion

        /// <summary>
        /// The chained constructor has finished before this body runs, so the grid is ready to
        /// receive its items.
        /// </summary>
        public RoutingPointListDialog(ISheet sheet, string portItemId, WindowPosition windowPosition, bool isReadOnly = false) : this(windowPosition, isReadOnly)
        {
            this.gcGridControl.ItemsSource = GetSheetRoutingPoints(sheet, portItemId);
        }

        public RoutingPointListDialog(MonitorPortItem portItem, MonitorPortItem prevPortItem, WindowPosition windowPosition, bool isReadOnly = false) : this(windowPosition, isReadOnly)
        {
            this.gcGridControl.ItemsSource = GetRoutingPoints(portItem, prevPortItem);
        }

        public RoutingPointListDialog(TimeCharterOutPortRotationItem rotationItem, string portItemId, WindowPosition windowPosition, bool isReadOnly = false) : this(windowPosition, isReadOnly) 
        {
            this.gcGridControl.ItemsSource = GetRoutingPoints(rotationItem, portItemId);
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult to false closes a dialog opened with ShowDialog and makes that
            // call return false.
            this.DialogResult = false;
        }

        private void WRoutingPointList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape closes without setting DialogResult, which ShowDialog also reports as
                // false.
                this.Close();
            }
        }
    }
}

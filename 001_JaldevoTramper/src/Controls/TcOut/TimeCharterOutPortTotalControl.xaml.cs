/*
 * Code-behind for the time-charter-out port total grids; it sets cell colours and hides some cell
 * text. Each consumption column holds an integer as its column data, and that integer indexes the
 * view model's BunkerTypes. GetColumnIndex parses the integer and GetColumnBunkerType looks up the
 * bunker type. The display-text and appearance handlers use that lookup to blank and grey out
 * columns without a bunker type, colour the rest as calculated, and mark low consumption. The view
 * model is read from DataContext on each access.
 */
namespace Jaldevo.Tramper.Controls.TcOut
{
    /// <summary>
    /// Interaction logic for TimeCharterOutPortTotalControl.xaml.
    /// </summary>
    public partial class TimeCharterOutPortTotalControl
    {
        #region properties

        /// <summary>
        /// A direct cast, so a DataContext of any other type throws, and a null DataContext yields
        /// null.
        /// </summary>
        private Tramper.ViewModel.TcOut.TimeCharterOutPortTotalVM ViewModel => (Tramper.ViewModel.TcOut.TimeCharterOutPortTotalVM)DataContext;

        /// <summary>
        /// Each instance parses these colours once, for blocked, calculated and time-charter-out
        /// cells.
        /// </summary>
        private readonly System.Windows.Media.Brush blockedBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#ccc");
        private readonly System.Windows.Media.Brush calculatedBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#ffdc72");
        private readonly System.Windows.Media.Brush tcOutBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#87bb88");

        #endregion

        public TimeCharterOutPortTotalControl()
        {
            InitializeComponent();
        }

        public void Refresh()
        {
            // Only the consumption grid is refreshed. The port and duration grids are left as they
            // are.
            gConsumption.RefreshData();
        }

        private void TvPort_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                // Every port grid cell gets the time-charter-out background.
                e.Result = tcOutBrush;

                e.Handled = true;
            }
        }

        private void GConsumption_CustomColumnDisplayText(object sender, DevExpress.Xpf.Grid.CustomColumnDisplayTextEventArgs e)
        {
            var bunker = GetColumnBunkerType(e.Column);
            // A column whose data does not parse to an index, or whose lookup gives null, shows
            // empty text.
            if (!(bunker is Jaldevo.Types.BunkerType))
            {
                e.DisplayText = null;
            }
        }

        private void TvConsumption_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                // The same rule as the display text: bunker columns are coloured as calculated and
                // all other columns as blocked.
                e.Result = GetColumnBunkerType(e.Column) is Jaldevo.Types.BunkerType ? calculatedBrush : blockedBrush;
                e.Handled = true;
            }
            else if (e.Property == System.Windows.Controls.TextBlock.ForegroundProperty)
            {
                var bunker = GetColumnBunkerType(e.Column);
                if (bunker != null)
                {
                    // ViewModel cannot be null here, because a non-null bunker needs it. The
                    // consumption is rounded before the comparison. For example, a rounded 1.5
                    // turns light green, while 2 keeps the default foreground because the event
                    // stays unhandled.
                    var consumption = ViewModel.PortSection.TotalBunker[bunker.Value].BunkerConsumption.RoundFuel();
                    if (consumption < 2)
                    {
                        e.Result = System.Windows.Media.Brushes.LightGreen;
                        e.Handled = true;
                    }
                }
            }
        }

        private Jaldevo.Types.BunkerType? GetColumnBunkerType(DevExpress.Xpf.Grid.ColumnBase column)
        {
            // Returns null when the column has no usable index or when the view model is null.
            var index = GetColumnIndex(column);

            if (index is null)
            {
                return null;
            }

            return ViewModel?.BunkerTypes[index.Value];
        }

        private int? GetColumnIndex(DevExpress.Xpf.Grid.ColumnBase column)
        {
            if (column == null) return null;

            // The column's data is turned into a string and parsed, so "3" gives 3, while null or
            // "Fuel" gives null.
            var dataObject = column.GetData();
            var name = dataObject?.ToString();
            if (int.TryParse(name, out var value))
            {
                return value;
            }
            else
            {
                return null;
            }
        }

        private void TvDuration_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                // Every duration cell gets the calculated background.
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }
    }
}

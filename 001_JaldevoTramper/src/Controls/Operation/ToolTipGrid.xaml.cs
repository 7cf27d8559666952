/*
 * Fills a tooltip grid with an initial and a current value, and collapses the difference row and
 * the remark when their arguments are null.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class ToolTipGrid : Grid
    {
        public ToolTipGrid(string initial, string current, string difference = null, string remark = null)
        {
            // This must run before the named elements are touched, because it creates them from
            // the markup.
            InitializeComponent();
            teCurrent.Text = current;
            teInitial.Text = initial;
            // Only null hides the row; an empty string still shows the label and colon.
            if (difference == null)
            {
                lbColon.Visibility = Visibility.Collapsed;
                lbDifference.Visibility = Visibility.Collapsed;
                teDifference.Visibility = Visibility.Collapsed;
            }
            else
            {
                teDifference.Text = difference;
            }
            if (remark == null)
            {
                teRemark.Visibility = Visibility.Collapsed;
            }
            else
            {
                teRemark.Text = remark;
            }
        }
    }
}

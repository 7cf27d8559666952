/*
 * Handles the grid's display-text event so that null cell values show as empty text, while other
 * values keep the grid's formatting.
 */
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Windows
{
	public partial class OptimizedBypassEcaWindow
	{
		private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Value == null)
			{
				e.DisplayText = string.Empty;
			}
		}
	}
}

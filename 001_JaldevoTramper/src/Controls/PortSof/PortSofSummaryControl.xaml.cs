/*
 * Keeps a DevExpress grid in step with the view model's highlight source. When the data context
 * changes, the handler moves the HighlightSourceChanged subscription to the new view model, and
 * each change then focuses and scrolls to the matching rows.
 */
namespace Jaldevo.Tramper.Controls.PortSof;

using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.PortSof;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

public partial class PortSofSummaryControl : UserControl
{
	private PortSofVM viewModel;

	public PortSofSummaryControl()
	{
		InitializeComponent();
	}

	private void UcPortSofSummary_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		// Unsubscribing here stops a replaced view model from driving this grid.
		var oldVM = e.OldValue as PortSofVM;
		if (oldVM != null)
			oldVM.HighlightSourceChanged -= ViewModel_HighlightSourceChanged;

		var newVM = e.NewValue as PortSofVM;
		if (newVM == null)
			return;
		viewModel = newVM;
		viewModel.HighlightSourceChanged += ViewModel_HighlightSourceChanged;
	}

	private void ViewModel_HighlightSourceChanged()
	{
		var highlightItems = viewModel.Items.Where(i => IsHighlightSource(i));
		// The last match goes first and the first match second, so the first match's focus is
		// queued last and wins.
		HighlightItem(highlightItems.LastOrDefault());
		HighlightItem(highlightItems.FirstOrDefault());
	}

	void HighlightItem(PortSofViewItem highlightItem)
	{
		var rowHandle = gcSof.GetRowHandleByListIndex(viewModel.Items.IndexOf(highlightItem));

		// Focus and scrolling are queued at Render priority rather than run at once; if no row
		// element exists by then, scrolling is skipped.
		Application.Current.Dispatcher.BeginInvoke(() =>
		{
			tvSof.FocusedRowHandle = rowHandle;
		}, System.Windows.Threading.DispatcherPriority.Render);

		Application.Current.Dispatcher.BeginInvoke(() =>
		{
			var iview = tvSof.GetRowElementByRowHandle(rowHandle);
			if (iview == null)
				return;

			iview.BringIntoView();
		}, System.Windows.Threading.DispatcherPriority.Render);
	}

	bool IsHighlightSource(PortSofViewItem item)
	{
		// Rows match by Equals on RowSource, not by reference to the view item.
		return viewModel.HighlightSource.Any(s => Equals(item.RowSource, s));
	}
}

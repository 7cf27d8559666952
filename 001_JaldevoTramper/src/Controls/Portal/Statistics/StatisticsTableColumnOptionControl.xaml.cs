/*
 * Lets the user pick which grid columns are shown, through three radio buttons (standard, full,
 * custom) and a list box of columns. InitializeColumns must run before any click handler, because
 * the handlers use the column lists it builds. Those lists hold the GridColumn objects the caller
 * passed in, so setting Visible here acts on those same columns.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
	/// <summary>
	/// Interaction logic for StatisticsTableColumnOptionControl.xaml
	/// </summary>
	public partial class StatisticsTableColumnOptionControl : UserControl
	{
		private bool isColumnListBoxItemsChanging = false;
		private List<GridColumn> fullColumns;
		private List<GridColumn> standardColumns;
		private List<GridColumn> expandedColumns;
		public StatisticsTableColumnOptionControl()
		{
			InitializeComponent();
		}
		
		public void InitializeColumns(IEnumerable<GridColumn> full, IEnumerable<GridColumn> standard)
		{
			// Only columns that are hidden at call time are kept. For example, if full holds A
			// (visible) and B (hidden), only B is managed here.
			this.fullColumns = full.Where(f => f.Visible == false).ToList();
			this.standardColumns = standard.Where(f => f.Visible == false).ToList();
			// Full columns not in the standard set, compared by reference. Standard mode hides
			// these.
			this.expandedColumns  = fullColumns.Except(standardColumns).ToList();

			var orderColumns = fullColumns.OrderBy(item => item.Header).ToList();
			this.lbeColumns.ItemsSource = orderColumns;
			UpdateColumnListBoxItems();
			UpdateRadioButtonState();
			InitializeRadioButtonGroupName();
		}
		private void InitializeRadioButtonGroupName()
		{
			// A fresh Guid makes the group name unique per instance, so the radio buttons of two
			// such controls on one window do not uncheck each other.
			string groupName = "ColumnList" + Guid.NewGuid();
			this.rbCustom.GroupName = groupName;
			this.rbFull.GroupName = groupName;
			this.rbStandard.GroupName = groupName;
		}

		
		private void RbStandard_Click(object sender, RoutedEventArgs e)
		{
			standardColumns.ForEach(item => item.Visible = true);
			expandedColumns.ForEach(item => item.Visible = false);
			this.rbStandard.IsChecked = true;
			UpdateColumnListBoxItems();
		}

		private void RbFull_Click(object sender, RoutedEventArgs e)
		{
			// Full mode only turns columns on and hides nothing.
			fullColumns.ForEach(item => item.Visible = true);
			UpdateColumnListBoxItems();
			this.rbFull.IsChecked = true;
		}

		private void RbCustom_Click(object sender, RoutedEventArgs e)
		{
			UpdateColumnListBoxItems();
			this.rbCustom.IsChecked = true;
		}

		private void LbeColumns_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			// While this flag is set, list changes are not treated as user selections, so column
			// visibility is left alone.
			if (this.isColumnListBoxItemsChanging)
				return;

			if (this.lbeColumns.SelectedItems.Count > 0)
			{
				// Each managed column becomes visible exactly when it is selected in the list.
				fullColumns.ForEach(item => item.Visible = this.lbeColumns.SelectedItems.Contains(item));
				UpdateRadioButtonState();
			}
			else
			{
				// With nothing selected, no column visibility is changed and the list items are
				// updated instead.
				UpdateColumnListBoxItems();
			}
		}
	}
}

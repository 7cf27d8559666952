/*
 * Edits a reference to an operation workbook. The open button opens that workbook's window.
 * Clearing or typing raises WorkbookInfoChanged with a new info object whose id is null. The
 * control never assigns WorkbookInfo itself; handlers must do that.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls
{
	public partial class OperationWorkbookInfoEdit
	{
		/// <summary>
		/// Registered under the CLR name WorkbookInfo, with a default of null.
		/// </summary>
		public static readonly DependencyProperty OperationWorkbookInfoProperty =
			DependencyProperty.Register(nameof(WorkbookInfo), typeof(OperationWorkbookInfo), typeof(OperationWorkbookInfoEdit), new PropertyMetadata(null));

		public OperationWorkbookInfo WorkbookInfo
		{
			get { return (OperationWorkbookInfo)GetValue(OperationWorkbookInfoProperty); }
			set { SetValue(OperationWorkbookInfoProperty, value); }
		}

		public event EventHandler<OperationWorkbookInfo> WorkbookInfoChanged;

		public OperationWorkbookInfoEdit()
		{
			InitializeComponent();
		}

		private void BtnOpen_Click(object sender, RoutedEventArgs e)
		{
			var workbookInfo = WorkbookInfo;
			// Clicking does nothing unless both the info and its id are set.
			if (workbookInfo != null && workbookInfo.WorkbookId != null)
			{
				int workbookId = (int)workbookInfo.WorkbookId;
				Window window = Window.GetWindow(this);
				window.ShowWaiting(
					delegate { return Navigator.OpenWindowRequestOnly<Tramper.Windows.Operation.WorkbookWindow>(workbookId, window); }
				);
			}
		}

		private void BtnCancel_Click(object sender, RoutedEventArgs e)
		{
			if (WorkbookInfoChanged != null)
			{
				WorkbookInfoChanged(this, new OperationWorkbookInfo { WorkbookId = null, WorkbookNumberDescr = null });
			}
		}

		private void BeEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			// The focus check means only user editing raises the event. Values pushed in by
			// bindings while the control is unfocused stay silent.
			if (WorkbookInfoChanged != null && IsKeyboardFocusWithin)
			{
				// Typed text becomes the description with no id. A non-string value gives a null
				// description.
				WorkbookInfoChanged(this, new OperationWorkbookInfo { WorkbookId = null, WorkbookNumberDescr = e.NewValue as string });
			}
		}
	}
}

/*
 * Code-behind for the permission editor. It switches between the plain authority editor and the
 * folder editor as the permission tab changes, and it saves or closes through the PermissionVM in
 * DataContext. Before a tab change, it checks the current authority's required items and may
 * cancel the switch. The new-folder handler asks which permission types should get the folder. It
 * creates one folder per chosen type through CreateFolder, collects the failures in a shared
 * AddFolderDatas, and reports them together.
 */
using DevExpress.Xpf.Core;
using Jaldevo.App.Dialogs;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Admin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Admin
{
	/// <summary>
	/// PermissionControl.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class PermissionControl: System.Windows.Controls.UserControl
	{
		/// <summary>
		/// DataContext must be a PermissionVM, or every handler that uses this throws on the cast.
		/// </summary>
		private PermissionVM ViewModel => (PermissionVM)DataContext;

		public PermissionControl()
		{
			InitializeComponent();

		}


		/// <summary> 권한 컨트롤 변경 이벤트 </summary>
		private void TcPermission_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
		{
			if(!DesignerProperties.GetIsInDesignMode(this))
				RefreshControlVisibility();

			// Close runs after every tab switch, including in design mode.
			ViewModel.Close();
		}

		/// <summary> 권한 컨트롤 Visibility 갱신 </summary>
		private void RefreshControlVisibility()
		{
			if(!IsLoaded)
				return;

			// Exactly one editor is visible: folder-type permissions show acFolderAuthority, and
			// all others show acAuthority.
			bool isAuthorityFolder = ViewModel.IsAuthorityFolder(ViewModel.SelectedAuthority.PermissionType);

			acAuthority.Visibility = isAuthorityFolder ? Visibility.Collapsed : Visibility.Visible;
			acFolderAuthority.Visibility = isAuthorityFolder ? Visibility.Visible : Visibility.Collapsed;
		}

		private void BtnSave_Click(object sender, RoutedEventArgs e)
		{
			ViewModel.Save();
			// nameof yields the text "OK", which is handed to the hosting dialog as its result.
			this.SetParentControlResult(nameof(MessageBoxResult.OK));
		}

		private void btnCancel_Click(object sender, RoutedEventArgs e)
		{
			ViewModel.Close();
		}

		/// <summary> 권한 컨트롤 변경 이벤트 </summary>
		private void TcPermission_SelectionChanging(object sender, TabControlSelectionChangingEventArgs e)
		{
			IAuthrotyVM oldAuthrotyVM = ViewModel.SelectedAuthority;

			// When the user confirms, required permissions are unchecked and the tab change is
			// cancelled. When the user declines, the method returns and the change goes ahead.
			if (oldAuthrotyVM is not null && oldAuthrotyVM.IsRequired())
			{
				if (!this.ShowMessage(Tramper.UIResource.PermissionControl_CannotApplyRequireCountZero))
					return;

				oldAuthrotyVM.PermissionRequiredUnCheckAll();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Carries the four folder labels, which serve as check-box keys in the prompt and as
		/// lookup keys in its results. It also holds the error list that CreateFolder fills. It is
		/// passed by ref so every step works on this one copy.
		/// </summary>
		internal struct AddFolderDatas
		{
			public string estimationMessage;
			public string operationMessage;
			public string balancingMessage;
			public string contractMessage;
			public PermissionControl parentControl;
			public List<(string, string)> errorList;
		}

		private void AcFolderAuthority_NewFolderClicked(object sender, EventArgs e)
		{
			var addFolderDatas = new AddFolderDatas()
			{
				parentControl = this,
			};

			PermissionType permissionType = ViewModel.SelectedAuthority.PermissionType;
			addFolderDatas.contractMessage = UIResource.Permission_ContractFolder;
			addFolderDatas.estimationMessage = UIResource.Permission_EstimationFolder;
			addFolderDatas.operationMessage = UIResource.Permission_OperationFolder;
			addFolderDatas.balancingMessage = UIResource.Permission_BalancingFolder;

			// Must run after the four labels are assigned, since it uses them as dictionary keys.
			Dictionary<string, bool> checkState = InitCheckstate(permissionType, ref addFolderDatas);
			addFolderDatas.errorList = new();

			CheckPrompt checkPrompt = CheckPrompt.ShowCheckPrompt(UIResource.Permission_SaveFolderMessage,
				Tramper.UIResource.Permission_SaveFolderLabel, Tramper.UIResource.Administration_SaveFolderMessage,
					Window.GetWindow(this), 0x21, checkState);

			// A null prompt result creates no folders.
			if(checkPrompt != null)
			{
				var folderName = checkPrompt.TargetName;

				// A folder is always created for the current tab's type, plus each other type
				// whose box came back checked. For example, on the Estimation tab with only the
				// operation box checked, folders are made for Estimation and Operation.
				if (checkPrompt.CheckNames.Contains(addFolderDatas.contractMessage, out var chked) && chked == true ||
						permissionType == PermissionType.RevenueContract)
				{
					CreateFolder(PermissionType.RevenueContract, folderName, ref addFolderDatas);
				}
				if (checkPrompt.CheckNames.Contains(addFolderDatas.estimationMessage, out chked) && chked == true ||
						permissionType == PermissionType.Estimation)
				{
					CreateFolder(PermissionType.Estimation, folderName, ref addFolderDatas);
				}
				if (checkPrompt.CheckNames.Contains(addFolderDatas.operationMessage, out chked) && chked == true ||
						permissionType == PermissionType.Operation)
				{
					CreateFolder(PermissionType.Operation, folderName, ref addFolderDatas);
				}
				if (checkPrompt.CheckNames.Contains(addFolderDatas.balancingMessage, out chked) && chked == true ||
						permissionType == PermissionType.BalancingAccount)
				{
					CreateFolder(PermissionType.BalancingAccount, folderName, ref addFolderDatas);
				}

				// Failures are gathered across all types and shown in one dialog, so one failure
				// does not stop the rest.
				if (addFolderDatas.errorList.Any())
				{
					MessageDialog.Show(Tramper.UIResource.Permission_SaveFolderErrorMessage, Tramper.UIResource.Permission_FolderName_ErrorMessage, addFolderDatas.errorList, "Error", Window.GetWindow(this), MessageDialogType.Error);
				}
			}
		}

		/// <summary>
		/// Offers the three folder types other than the current one, all pre-checked. Any other
		/// permission type yields an empty dictionary. The labels must differ, since Dictionary.Add
		/// throws on a duplicate key.
		/// </summary>
		private Dictionary<string, bool> InitCheckstate(PermissionType permissionType, ref AddFolderDatas addFolderDatas)
		{
			Dictionary<string, bool> checkState = new();

			switch (permissionType)
			{
				case PermissionType.RevenueContract:
					checkState.Add(addFolderDatas.estimationMessage, true);
					checkState.Add(addFolderDatas.operationMessage, true);
					checkState.Add(addFolderDatas.balancingMessage, true);
					break;
				case PermissionType.Estimation:
					checkState.Add(addFolderDatas.contractMessage, true);
					checkState.Add(addFolderDatas.operationMessage, true);
					checkState.Add(addFolderDatas.balancingMessage, true);
					break;
				case PermissionType.Operation:
					checkState.Add(addFolderDatas.contractMessage, true);
					checkState.Add(addFolderDatas.estimationMessage, true);
					checkState.Add(addFolderDatas.balancingMessage, true);
					break;
				case PermissionType.BalancingAccount:
					checkState.Add(addFolderDatas.contractMessage, true);
					checkState.Add(addFolderDatas.estimationMessage, true);
					checkState.Add(addFolderDatas.operationMessage, true);
					break;
			}

			return checkState;
		}

		/// <summary>
		/// Does nothing when FindFolderVM returns no FolderAuthorityVM. NewFolder runs before the
		/// name is assigned, and an exception from either is recorded with the type name and
		/// message instead of propagating.
		/// </summary>
		private void CreateFolder(PermissionType permissionType, string folderName, ref AddFolderDatas addFolderDatas)
		{
			if(ViewModel.FindFolderVM(permissionType) is FolderAuthorityVM folderAuthorityVM)
			{
				try
				{
					folderAuthorityVM.NewFolder();
					folderAuthorityVM.TargetName = folderName;
				}
				catch (Exception ex)
				{
					addFolderDatas.errorList.Add((permissionType.ToString(), ex.Message));
				}
			}
		}
	}
}

/*
 * Shows a list of port DA records either for picking one (select mode) or just for browsing, and
 * returns the picked id to the caller. The factory methods build the view model and search option,
 * the constructor hands them to the list control and sets the title and buttons, and the Loaded
 * handler finds any PortDaWindow and IWorkbookWindow higher in the owner chain. The list's open,
 * select and delete handlers then use those owners to refuse acting on the record or workbook the
 * owners already show. A successful pick stores SelectedPortDaId and sets DialogResult to true.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.ViewModel.PortDa;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using PortDaSearchOption = Jaldevo.Tramper.Types.Search.PortDaSearchOption;

namespace Jaldevo.Tramper.Windows.PortDa {

   /// <summary>
   /// Interaction logic for PortDaListWindow.xaml
   /// </summary>
   public partial class PortDaListWindow : BaseWindow {

      /// <summary>
      /// Fixed at construction; decides whether the OK button is shown and whether a double-click
      /// or key press in the list selects a record instead of opening it.
      /// </summary>
      private readonly Boolean isSelectMode;

      /// <summary>
      /// Both owners stay null until the Loaded handler runs, so before that the owner-based checks
      /// below are skipped.
      /// </summary>
      private Jaldevo.Tramper.Windows.PortDa.PortDaWindow ownerPortDa;
      private Jaldevo.Tramper.Windows.IWorkbookWindow ownerWorkbook;
      /// <summary>
      /// Holds a real id only after a pick that sets DialogResult to true; otherwise it keeps the
      /// default 0.
      /// </summary>
      public Int32 SelectedPortDaId { get; private set; }

      private Nullable<Int32> OwnerPortDaId => ownerPortDa?.PortDaId;
      private Nullable<Int32> OwnerWorkbookId => ownerWorkbook?.WorkbookId;

      #region Factory

      public static PortDaListWindow Load(WindowPosition windowPosition, IPort searchPort,
                                          Nullable<Tramper.Types.PortDaType> portDaType = null, Boolean isSelectMode = true) {

         // A null type leaves both flags null; for example, Sell gives selectSellingPds true and
         // selectBuyingPds false.
         Nullable<Boolean> selectSellingPds = null, selectBuyingPds = null;
         if (portDaType != null) {
            selectSellingPds = portDaType == Tramper.Types.PortDaType.Sell;
            selectBuyingPds = portDaType == Tramper.Types.PortDaType.Buy;
         }

         // The same two flags go to the view model and to the search option so that both filter
         // alike.
         PortDaListVM vm = new PortDaListVM(selectSellingPds, selectBuyingPds);
         PortDaSearchOption searchOption = new PortDaSearchOption();
         searchOption.SearchPort = searchPort;
         searchOption.SelectSellingPds = selectSellingPds;
         searchOption.SelectBuyingPds = selectBuyingPds;
         vm.SearchOption = searchOption;

         return new PortDaListWindow(vm, windowPosition, isSelectMode, portDaType);
      }

      /// <summary>
      /// Overload with no port and no type: the view model gets null flags, and the null type makes
      /// the title fall back to the default list title.
      /// </summary>
      public static PortDaListWindow Load(WindowPosition windowPosition, Boolean isSelectMode = true) {
         PortDaListVM vm = new PortDaListVM(null, null);
         vm.SetLoadPortDasOnStart(false, false);

         return new PortDaListWindow(vm, windowPosition, isSelectMode, null);
      }

      #endregion Factory

      #region Constructor

      public PortDaListWindow(PortDaListVM vm, WindowPosition windowPosition, Boolean isSelectMode,
                              Nullable<Tramper.Types.PortDaType> portDaType) {
         // Must come first, because plcPortDaList and the buttons used below are created here.
         InitializeComponent();

         this.isSelectMode = isSelectMode;

         plcPortDaList.InitializeViewModel(vm, portDaType);

         InitializeView(portDaType);

         //Restore it's position
         windowPosition.Position(this);
      }

      private void InitializeView(Nullable<Tramper.Types.PortDaType> portDaType) {
         // Uses the type's display name when a type is given, otherwise the default list title.
         String title = portDaType?.DsplNm();
         if (title == null) {
            title = DvR.Tramper.Windows.PortDaListWindow.Title;
         }

         if (!isSelectMode) {
            Title = title + DvR.Tramper.Windows.PortDaWindow.Title;
            btnOk.Visibility = Visibility.Collapsed;
            btnCancel.Content = JaldevoTools.GetEmu("btnClose");
         } else {
            Title = JaldevoTools.GetEmu("ttlSelect") + title;
            btnOk.Visibility = Visibility.Visible;
            btnCancel.Content = JaldevoTools.GetEmu("btnCancel");
            btnOk.Content = JaldevoTools.GetEmu("btnSelect");
         }
      }

      #endregion Constructor

      /// <summary>
      /// Owner is not passed to the constructor, so the owner lookups wait until the window has
      /// loaded.
      /// </summary>
      private void WPortDaList_Loaded(Object sender, RoutedEventArgs e) {
         ownerPortDa = GetOwnerPortDa(Owner);
         ownerWorkbook = GetOwnerWorkbook(Owner);
      }

      /// <summary>
      /// Walks up the Owner chain recursively, starting at the given window, and returns the
      /// nearest PortDaWindow, or null once the chain ends.
      /// </summary>
      private PortDaWindow GetOwnerPortDa(Window owner) {
         if (owner is PortDaWindow) { return (PortDaWindow)owner; }
         if (owner != null) {
            return GetOwnerPortDa(owner.Owner);
         }
         return null;
      }

      /// <summary>
      /// Same walk as GetOwnerPortDa, but it stops at the nearest window that implements
      /// IWorkbookWindow.
      /// </summary>
      private Tramper.Windows.IWorkbookWindow GetOwnerWorkbook(Window owner) {
         if (owner is Tramper.Windows.IWorkbookWindow) { return (Tramper.Windows.IWorkbookWindow)owner; }
         if (owner != null) {
            return GetOwnerWorkbook(owner.Owner);
         }
         return null;
      }

      private void WPortDaList_KeyDown(Object sender, KeyEventArgs e) {
         if (e.Key == Key.Escape) {
            Close();
         }
      }

      private void BtnOk_Click(Object sender, RoutedEventArgs e) {
         SelectPortDa();
      }

      private void BtnCancel_Click(Object sender, RoutedEventArgs e) {
         // Setting DialogResult closes a window that was shown with ShowDialog.
         DialogResult = false;
      }

      private void PlcPortDaList_OpenPortDaClick(Object sender, WrappedEventArgs e) {
         RowDoubleClickEventArgs rowDoubleClickArgs = e.OriginalEventArgs as RowDoubleClickEventArgs;
         // In select mode, a row double-click or a key event picks the row and marks the event
         // handled instead of opening it.
         if (rowDoubleClickArgs != null || (e.OriginalEventArgs as KeyEventArgs) != null) {
            if (isSelectMode) {
               SelectPortDa();
               e.Handled = true;
               return;
            }
         }

         Nullable<Int32> portDaId = OwnerPortDaId;
         if (portDaId != null) {
            Nullable<Int32> selectedPortDaId = plcPortDaList.SelectedPortDaId;
            // When nothing is selected the id is null, the comparison is false, and opening goes
            // on.
            if (OwnerPortDaId == selectedPortDaId) {
               MsgBox.StrongSay(this, "選択先の用船契約がポートコール情報画面と一致しているため操作できません。");
               e.Handled = true;
               return;
            }
         }
         Nullable<Int32> workbookId = OwnerWorkbookId;
         if (workbookId != null) {
            Nullable<Int32> selectedWorkbookId = plcPortDaList.SelectedPortDaWorkbookId;
            if (OwnerWorkbookId == selectedWorkbookId) {
               // Blocks only when this application property holds a Boolean true; a missing or
               // non-Boolean value lets opening go on.
               Object resultObj = Application.Current.Properties["WorkbookPortDaLocked"];
               if (resultObj is Boolean) {
                  if ((Boolean)resultObj) {
                     MsgBox.StrongSay(this, "選択先の用船契約が参照月次収支による画面と一致しているため操作できません。");
                     e.Handled = true;
                  }
               }
            }
         }
      }

      private void SelectPortDa() {
         Nullable<Int32> portDaId = plcPortDaList.SelectedPortDaId;
         Nullable<Tramper.Types.PortDaType> selectingPortDaType = plcPortDaList.PortDaType; //購入・売却の選択
         Nullable<Tramper.Types.PortDaType> selectedPortDaType = plcPortDaList.SelectedPortDaType;  //購入・売却の選択
         if (portDaId != null) {
            // When the window's type includes Buy, the picked record's type must include Buy too;
            // a null record type also fails. For example, a Buy window with a Sell row is refused.
            if (selectingPortDaType?.HasFlag(Tramper.Types.PortDaType.Buy) == true) {
               if (selectedPortDaType?.HasFlag(Tramper.Types.PortDaType.Buy) != true) {
                  MsgBox.StrongSay(this, "購入している用船契約がチェックインする用船契約もしくはチェックアウトする用船契約となっているため選択できません。");
                  return;
               }
            }

            if (selectingPortDaType?.HasFlag(Tramper.Types.PortDaType.Sell) == true) {
               if (selectedPortDaType?.HasFlag(Tramper.Types.PortDaType.Sell) != true) {
                  MsgBox.StrongSay(this, "売却している用船契約が入港する用船契約もしくは離港する用船契約となっているため選択できません。");
                  return;
               }
            }

            // Picking the record the owner PortDaWindow already shows is refused; with no such
            // owner, OwnerPortDaId is null and this never matches.
            if (portDaId == OwnerPortDaId) {
               MsgBox.StrongSay(this, "ポートコール情報画面で開いている用船契約は選択できません。");
               return;
            }
            // The id is stored before DialogResult is set, so the caller can read it as soon as
            // the dialog returns.
            SelectedPortDaId = portDaId.Value;
            DialogResult = true;
         } else {
            MsgBox.StrongSay(this, "用船契約のいずれかを選択してください。");
         }
      }

      private void PlcPortDaList_DeletePortDaClick(Object sender, WrappedEventArgs e) {
         IEnumerable<Int32> targetPortDaIds = plcPortDaList.SelectedPortDaIds;
         // Several rows can be selected; deletion is refused if any of them is the owner window's
         // record.
         if (OwnerPortDaId != null && targetPortDaIds.Contains(OwnerPortDaId.Value)) {
            MsgBox.StrongSay(this, "ポートコールに利用している用船契約は削除できません。");
            e.Handled = true;
         }
      }
   }
}

/*
 * Relays user edits in the hire statement edit control to its ViewModel: the reference number,
 * three date editors, vessel lookup and vessel dialogs, and off-hire tab switching. The four
 * events store their subscribers in backing delegate fields through custom accessors. While the
 * off-hire tab is shown, the grid's CurrentItemChanged handler is attached, and it is detached
 * when the tab is left. That way, grid selection reaches the ViewModel only while that tab is
 * visible.
 */
#region

using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Vessel;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using DateEdit = Jaldevo.App.Controls.DateEdit;

#endregion

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa;

public partial class HireSoaEditControl : UserControl
{
    #region -- COMPONENT --

    #region -- VARIABLES --

    /// <summary>
    /// Subscribers are combined into a backing delegate field. Adding the same handler twice
    /// registers it twice, and each removal drops one occurrence.
    /// </summary>
    public event EventHandler? AddOperationClick
    {
        add { addOperationHandler += value; }
        remove { addOperationHandler -= value; }
    }

    public event EventHandler<HireSoaOperationSelctedEventArgs>? OpenOperationClick
    {
        add { openOperationHandler += value; }
        remove { openOperationHandler -= value; }
    }

    public event EventHandler<HireSoaOperationSelctedEventArgs>? RemoveOperationClick
    {
        add { removeOperationHandler += value; }
        remove { removeOperationHandler -= value; }
    }

    public event EventHandler? RefreshOperationClick
    {
        add { refreshOperationHandler += value; }
        remove { refreshOperationHandler -= value; }
    }

    #endregion

    #region -- METHODS --
    private void TeReferenceNumber_LostFocus(object sender, RoutedEventArgs e)
    {
        // The ViewModel gets the text only when focus leaves, not on every keystroke. A non-string
        // EditValue arrives as null.
        ViewModel.SetReferenceNumber(teReferenceNumber.EditValue as string);
    }

    private void DateEdit_EditValueChanged(object? sender, EditValueChangedEventArgs e)
    {
        if (sender is DateEdit dateEdit)
        {
            // Changes raised before the editor is loaded, such as those from initial binding, are
            // ignored, so setup does not run ViewModel logic.
            if (!dateEdit.IsLoaded)
            {
                return;
            }

            // One handler serves three editors, told apart by reference. An editor matching none
            // of them is ignored.
            if (dateEdit == dteDate)
            {
                ViewModel.DateChanged(e.NewValue as DateTime?);
                return;
            }

            if (dateEdit == dteDueDate)
            {
                ViewModel.DueDateChanged(e.NewValue as DateTime?);
                return;
            }

            if (dateEdit == dteCpDate)
            {
                ViewModel.CpDateChanged(e.NewValue as DateTime?);
            }
        }
    }

    private void UpdateOffHireTabShown(DevExpress.Xpf.Core.DXTabItem oldTab, DevExpress.Xpf.Core.DXTabItem newTab)
    {
        if (oldTab == tiOffHire)
        {
            var offHireViewItem = gcOffHire.CurrentItem as HireSoaOffHireViewItem;

            // Detaching here stops grid row changes from reaching the ViewModel once the tab is
            // left.
            gcOffHire.CurrentItemChanged -= GridControl_CurrentItemChanged;

            if (offHireViewItem != null)
            {
                // The ViewModel selection is cleared with an empty array only when its current
                // item differs from the grid row's item.
                if (ViewModel.CurrentItem != offHireViewItem.Item)
                {
                    ViewModel.OffHireCurrentItemChanged(Array.Empty<object>());
                }
            }
        }

        if (newTab == tiOffHire)
        {
            gcOffHire.CurrentItemChanged += GridControl_CurrentItemChanged;

            // The grid's current row is pushed at once, because the attached handler only reacts
            // to later row changes.
            ViewModel.OffHireCurrentItemChanged([gcOffHire.CurrentItem]);
        }
    }

    private void VeVessel_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (veVessel.IsLoaded)
        {
            // Writes the editor value to the bound source immediately instead of waiting for the
            // binding's own update trigger.
            veVessel.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
        }
    }

    private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e)
    {
        // The new value is either typed text or a picked VesselItem. Text is passed to FindVessel
        // as is, and an item by its Id.
        var oldvalue = e.NewValue as string;
        if (oldvalue != null)
        {
            ViewModel.FindVessel(oldvalue);
        }
        else
        {
            var vessel = e.NewValue as VesselItem;
            if (vessel != null)
            {
                ViewModel.FindVessel(vessel.Id);
            }
        }

        // Focus returns to the vessel editor only when the lookup left a vessel id set.
        var vesselId = ViewModel.HireSoaItem.VesselId;
        if (vesselId.HasValue)
        {
            UiUtil.SetFocus(this, veVessel);
        }
    }

    private void VeVessel_AddButtonClick(object sender, EventArgs e)
    {
        var vessel = veVessel.GetVessel();
        OpenVesselDialog(vessel, true, false);
    }

    private void VeVessel_EditButtonClick(object sender, EventArgs e)
    {
        OpenVesselDialog(ViewModel.HireSoaItem.Vessel, false, false);
    }

    private void VeVessel_DetailButtonClick(object sender, EventArgs e)
    {
        OpenVesselDialog(ViewModel.HireSoaItem.Vessel, false, true);
    }

    private void OpenVesselDialog(VesselData vessel, bool isNew, bool isReadOnly)
    {
        // The lambda captures this variable to read the dialog's result when the callback runs.
        VesselDialog? dialog = null;

        dialog = new VesselDialog(window, vessel, isReadOnly);
        dialog.Show(() =>
        {
            if (dialog.DialogResult == MessageBoxResult.OK)
            {
                // SaveVessel runs before VesselId is read, so for a new vessel the editor selects
                // the id produced by saving.
                dialog.Call("SaveVessel");
                var savedVesselId = ViewModel.HireSoaItem.VesselId;
                if (isNew && savedVesselId != null)
                {
                    veVessel.SelectVessel(savedVesselId.Value);
                }
            }
        });

        var vesselId = ViewModel.HireSoaItem.VesselId;
        if (vesselId.HasValue || ViewModel.HireSoaItem.Vessel.Id != null)
        {
            UiUtil.SetFocus(this, veVessel);
        }
    }

    private void VeVessel_ClearButtonClick(object sender, EventArgs e)
    {
        // Passing a null id to FindVessel clears the vessel.
        ViewModel.FindVessel(default(int?));
    }

    #endregion

    #endregion
}

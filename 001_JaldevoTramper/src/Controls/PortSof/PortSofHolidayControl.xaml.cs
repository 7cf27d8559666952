/*
 * Code-behind for a holiday editor that passes user actions to the PortSofVM held in DataContext.
 * Weekend-day selections are sent to UpdateHoliday and stored back on the view model. Deletes from
 * grid row buttons need confirmation first. Changes to the grid's current row and to its keyboard
 * focus also call UpdateHoliday.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.PortSof;

namespace Jaldevo.Tramper.Controls.PortSof
{
    public partial class PortSofHolidayControl : UserControl
    {
        /// <summary>
        /// The explicit cast throws if DataContext holds another type. A null DataContext fails
        /// only when a member is used.
        /// </summary>
        private PortSofVM ViewModel => (PortSofVM) DataContext;

        public PortSofHolidayControl()
        {
            InitializeComponent();
        }

        public void InitFocus()
        {
            cbeWeekends.TrySetFocus();
        }

        private void CbeWeekends_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cbeWeekends.IsDesignMode())
                return;

            // Values pushed into the editor while the view model is loading are ignored, so
            // loading does not write them back.
            if (ViewModel.IsInitialization)
                return;

            // A null value, or one that is not an object sequence, becomes an empty set of days.
            var weekEnds = (e.NewValue as IEnumerable<object>)?.Cast<DayOfWeek>() ?? Enumerable.Empty<DayOfWeek>();
            ViewModel.UpdateHoliday(weekEnds.Cast<object>().ToArray());
            ViewModel.HolidayWeekends = weekEnds;
            // Re-reads the bound value from the view model, so the editor shows what the view
            // model holds after the update.
            cbeWeekends.GetBindingExpression(BaseEdit.EditValueProperty).UpdateTarget();
        }

        private void BtnDeleteHoliday_Click(object sender, EventArgs e)
        {
            var button = sender as GridRowButtonControl;
            if (button == null)
                return;

            // Only rows that are DateTime values can be deleted. Any other row is ignored.
            if (button.Row is DateTime date)
            {
                if (this.ViewConfirm("Are you sure to delete this PORT SOF holiday record?"))
                    ViewModel.RemoveHoliday(date);
            }
        }

        private void GHoliday_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (gHoliday.IsDesignMode())
                return;

            ViewModel.UpdateHoliday(e.NewItem);
        }

        /// <summary>
        /// When focus enters the grid, its current row is passed on. Losing focus, or a non-bool
        /// value, calls the parameterless overload instead.
        /// </summary>
        private void GHoliday_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is bool isKeyboardFocus)
            {
                if (isKeyboardFocus)
                {
                    ViewModel.UpdateHoliday(gHoliday.CurrentItem);
                    return;
                }
            }
            ViewModel.UpdateHoliday();
        }
    }
}

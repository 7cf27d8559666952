/*
 * Turns a mouse release on this control into a day click: when what GetParentObject returns is an
 * AppointmentViewModel, its Start, passed through ToDay, goes to OnDayClick subscribers.
 */
using DevExpress.Xpf.Scheduling.VisualData;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    /// <summary>
    /// OperationAppointmentControl.xaml 的交互逻辑
    /// </summary>
    public partial class OperationAppointmentControl : UserControl, IComponentConnector
    {
        public event EventHandler<DateTime> OnDayClick;

        public OperationAppointmentControl()
        {
            InitializeComponent();
        }

        private void PMain_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Clicks whose parent is not an appointment view model raise no event.
            if (this.GetParentObject() is not AppointmentViewModel model)
                return;

            var start = model.Start.ToDay();
            // The null-conditional call skips raising when no handler is attached.
            OnDayClick?.Invoke(this, start);
        }
    }
}

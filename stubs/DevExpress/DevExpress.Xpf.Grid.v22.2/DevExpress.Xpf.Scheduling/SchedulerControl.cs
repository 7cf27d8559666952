// Stand-in for DevExpress SchedulerControl: holds values and raises events only.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Scheduling
{
    [ContentProperty("Views")]
    public class SchedulerControl : Control
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(nameof(DataSource), typeof(DataSource), typeof(SchedulerControl), new PropertyMetadata(default(DataSource)));
        public DataSource DataSource { get => (DataSource)GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
        public static readonly DependencyProperty FirstDayOfWeekProperty = DependencyProperty.Register(nameof(FirstDayOfWeek), typeof(DayOfWeek), typeof(SchedulerControl), new PropertyMetadata(default(DayOfWeek)));
        public DayOfWeek FirstDayOfWeek { get => (DayOfWeek)GetValue(FirstDayOfWeekProperty); set => SetValue(FirstDayOfWeekProperty, value); }
        public ObservableCollection<ViewBase> Views { get; } = new ObservableCollection<ViewBase>();
        public static readonly DependencyProperty StartProperty = DependencyProperty.Register(nameof(Start), typeof(DateTime), typeof(SchedulerControl), new PropertyMetadata(default(DateTime)));
        public DateTime Start { get => (DateTime)GetValue(StartProperty); set => SetValue(StartProperty, value); }
        /// <summary>
        /// Neither event is ever raised in this stub, whereas DevExpress raises FilterAppointment
        /// for each appointment it loads and PopupMenuShowing before a menu opens.
        /// </summary>
        public event FilterAppointmentEventHandler FilterAppointment;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        /// <summary>
        /// This does nothing in this stub, whereas DevExpress reloads the appointments from
        /// DataSource.
        /// </summary>
        public void RefreshData() { }
        public static readonly DependencyProperty ActiveViewProperty = DependencyProperty.Register(nameof(ActiveView), typeof(ViewBase), typeof(SchedulerControl), new PropertyMetadata(default(ViewBase)));
        public ViewBase ActiveView { get => (ViewBase)GetValue(ActiveViewProperty); set => SetValue(ActiveViewProperty, value); }
        public ObservableCollection<AppointmentItem> SelectedAppointments { get; } = new ObservableCollection<AppointmentItem>();
    }
}

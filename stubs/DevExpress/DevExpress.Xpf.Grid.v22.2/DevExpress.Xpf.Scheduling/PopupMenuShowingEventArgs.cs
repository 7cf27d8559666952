// Stand-in for DevExpress PopupMenuShowingEventArgs: holds values and raises events only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Scheduling
{
    public class PopupMenuShowingEventArgs : RoutedEventArgs
    {
        public PopupMenu Menu { get; set; }
        public SchedulerAppointment SchedulerAppointment { get; set; }
        public bool Cancel { get; set; }
    }
}

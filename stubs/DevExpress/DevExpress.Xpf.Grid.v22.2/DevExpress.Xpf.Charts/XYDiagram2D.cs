// Stand-in for DevExpress XYDiagram2D: holds values and raises events only.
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

namespace DevExpress.Xpf.Charts
{
    public class XYDiagram2D : Diagram2D
    {
        public ObservableCollection<SecondaryAxisY2D> SecondaryAxesY { get; } = new ObservableCollection<SecondaryAxisY2D>();
        public static readonly DependencyProperty RotatedProperty = DependencyProperty.Register(nameof(Rotated), typeof(bool), typeof(XYDiagram2D), new PropertyMetadata(default(bool)));
        public bool Rotated { get => (bool)GetValue(RotatedProperty); set => SetValue(RotatedProperty, value); }
    }
}

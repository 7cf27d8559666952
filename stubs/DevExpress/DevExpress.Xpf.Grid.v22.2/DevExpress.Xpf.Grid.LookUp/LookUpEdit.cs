// Stand-in for DevExpress LookUpEdit: holds values and raises events only.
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
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Grid.LookUp
{
    public class LookUpEdit : LookUpEditBase
    {
        public static readonly DependencyProperty AutoPopulateColumnsProperty = DependencyProperty.Register(nameof(AutoPopulateColumns), typeof(bool), typeof(LookUpEdit), new PropertyMetadata(true));
        public bool AutoPopulateColumns { get => (bool)GetValue(AutoPopulateColumnsProperty); set => SetValue(AutoPopulateColumnsProperty, value); }
        public static readonly DependencyProperty AllowRecreatePopupContentProperty = DependencyProperty.Register(nameof(AllowRecreatePopupContent), typeof(bool), typeof(LookUpEdit), new PropertyMetadata(default(bool)));
        public bool AllowRecreatePopupContent { get => (bool)GetValue(AllowRecreatePopupContentProperty); set => SetValue(AllowRecreatePopupContentProperty, value); }
        public GridControl GetGridControl() => null;
    }
}

/*
 * A description panel made of fifteen named grids, which can be reset to one shared seven-column
 * layout so their cells line up across rows. It also turns a laytime port list into one line of
 * text. The two converters are one-way and return themselves as markup extensions, so XAML can
 * create them inline.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Core;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    /// <summary>
    /// FreightSoaDescriptionControl.xaml etkileşim mantığı
    /// </summary>
    public partial class FreightSoaDescriptionControl : UserControl
    {
        private readonly List<Grid> grids;

        public FreightSoaDescriptionControl()
        {
            // The named grid fields are only assigned by InitializeComponent, so the list must be
            // built after it or it would hold nulls.
            InitializeComponent();
            grids = new()
                    {
                        gFreight,
                        gPort,
                        gVat,
                        gAddComm,
                        gBrokerage,
                        gShipmentReservationTitle,
                        gReservation,
                        gLaytime,
                        gDetention,
                        gDetentionDate,
                        gOther,
                        gPayment,
                        gTitle,
                        gAccount,
                        gEmpty
                    };
        }

        private void BuildGridColumn()
        {
            foreach (Grid grid in grids)
            {
                // Clearing first keeps repeated calls at exactly seven columns instead of
                // appending more each time.
                grid.ColumnDefinitions.Clear();
                // Three star columns share the space left after four 35-unit spacers, and the
                // first is capped at 1600. At 1000 wide, (1000 - 140) / 3 gives about 287 each.
                grid.ColumnDefinitions.Add(new ColumnDefinition { MaxWidth = 1600 });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new(35) });
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new(35) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new(35) });
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new(35) });
            }
        }

        private void LaytimePorts_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Any other value keeps the editor's default text, because Handled stays false.
            if (e.Value is IEnumerable<IPortDescriptor> ports)
            {
                // Null entries get a fixed label, and Distinct drops repeats. Names A, A, null
                // become "A, Tüm Limanlar".
                e.DisplayText = string.Join(", ", (from p in ports select p?.GetPrintName(false, false) ?? "Tüm Limanlar").Distinct());
                e.Handled = true;
            }
        }
    }

    public partial class FreightSoaDescriptionMarginConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the forward direction is supported.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning this lets XAML use the converter inline without a resource declaration.
            return this;
        }
    }

    public partial class FreightSoaDescriptionDataContextConverter : MarkupExtension, IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

/*
 * Builds a DevExpress combo box listing the two IpccReportType values, R1 and R2, and gives every
 * item container a tooltip derived from that item's own content.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Controls.Util;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Eu
{
    public class IpccReportTypeComboBoxEdit : ComboBoxEdit
    {
        public IpccReportTypeComboBoxEdit()
        {
            this.InitComboBoxEdit("IPCC REPORT 전체", true, TooltipItemType.None, 200, false, sourceIsStringyfiedEnum: false, "", false);
            Style style = new Style(typeof(ComboBoxEditItem));
            Binding bind = new Binding("Content");
            // RelativeSource Self binds each ComboBoxEditItem to its own Content, so the tooltip
            // follows the entry it is attached to.
            bind.RelativeSource = new RelativeSource(RelativeSourceMode.Self);
            bind.Converter = new IpccReportTypeComboBoxEditTooltipConverter();
            // An initial show delay of 1 millisecond makes the tooltip appear almost at once on
            // hover.
            style.Setters.Add(new Setter(ToolTipService.InitialShowDelayProperty, 1));
            style.Setters.Add(new Setter(FrameworkElement.ToolTipProperty, bind));
            this.DataContext = new List<KeyValuePair<string, IpccReportType>>()
            {
                new KeyValuePair<string, IpccReportType>(IpccReportType.R1.ToCsName(), IpccReportType.R1),
                new KeyValuePair<string, IpccReportType>(IpccReportType.R2.ToCsName(), IpccReportType.R2),
            };
            // Index 0 selects R1 as the starting entry.
            this.SelectedIndex = 0;
            this.ItemForeground = RibbonPalette.ConsoleTextBrush;
            this.ItemContainerStyle = style;
        }
    }
}

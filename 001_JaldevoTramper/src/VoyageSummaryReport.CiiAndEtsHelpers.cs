/*
 * Chooses which CII rating items the voyage summary report lists and supplies the port text and
 * allowance icon for each EU ETS row. GetCiiItems reads the view model's CII items and the current
 * date. The two static helpers work only from the item they are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting.Drawing;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Types;
using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Tramper.Properties;
using Jaldevo.Tramper.Controls.Ets;

public partial class VoyageSummaryReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    List<CiiItem> GetCiiItems()
    {
        // Three or fewer items are returned whole, with no filtering by year.
        if (ViewModel.Cii.Items.Count <= 3)
        {
            return ViewModel.Cii.Items.ToList();
        }

        int year = CurrentDateProvider.GetNow().Year;
        // SkipWhile drops only the leading items before the current year, so this relies on items
        // being ordered by YearIndex; for example, years 2021–2026 with the current year 2024 keep
        // 2024–2026.
        List<CiiItem> items = ViewModel.Cii.Items.SkipWhile(x => x.YearIndex < year).ToList();
        if (items.Count >= 3)
        {
            return items;
        }

        // Fallback to the last three items; for example, years 2019–2023 with the current year
        // 2024 give 2021–2023.
        return ViewModel.Cii.Items.Skip(ViewModel.Cii.Items.Count - 3).ToList();
    }

    #region impl
    internal static string GetPortDisplayText(EuEtsViewItem item)
    {
        if (item is TimeCharterEuEtsViewItem tcItem)
        {
            // Time-charter items that are not ETS-applicable get a fixed label instead of a port
            // name; all other items fall through to the port.
            if (!tcItem.IsEtsApplicable)
            {
                return "Not regulated. (Hire-out vessel)";
            }
        }

        IPort port = item.EtsItemKey.Port;

        // A missing port gives null text rather than an empty label.
        return port == null ? null : PortFormatter.Format(port, false, false);
    }
    #endregion impl

    ///<summary>
    /// Method <c>GetAllowanceImage</c>
    /// <para>Render allow btn image for report.</para>
    ///</summary>
    ///<remarks><c>impl</c></remarks>
    #region impl

    internal static ImageSource GetAllowanceImage(EuEtsViewItem item)
    {
        // Items that are not ETS-applicable get no icon at all.
        if (!item.IsEtsApplicable)
        {
            return null;
        }

        switch (item.EtsItemKey.AllowanceOption)
        {
            case PortAllowanceOption.Auto:
                // With Auto, an EU port shows the full allowance image; otherwise the key's
                // discharging flag picks the discharging or the loading image.
                if (EtsSeriesReader.IsEuPort(item.EtsItemKey))
                {
                    return new ImageSource(ImageHelper.ToBitmap(Resources.AllowanceFullImage));
                }

                if (item.EtsItemKey.IsDischargingPort)
                {
                    return new ImageSource(ImageHelper.ToBitmap(Resources.AllowanceDischargingImage));
                }

                return new ImageSource(ImageHelper.ToBitmap(Resources.AllowanceLoadingImage));
            case PortAllowanceOption.Load:
                return new ImageSource(ImageHelper.ToBitmap(Resources.AllowanceLoadingImage));
            case PortAllowanceOption.Discharge:
                return new ImageSource(ImageHelper.ToBitmap(Resources.AllowanceDischargingImage));
            case PortAllowanceOption.Both:
                return new ImageSource(ImageHelper.ToBitmap(Resources.AllowanceFullImage));
            // Any unrecognised option gives no icon.
            default:
                return null;
        }
    }

    #endregion impl
}

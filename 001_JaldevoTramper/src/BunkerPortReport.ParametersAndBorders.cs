/*
 * Sets up and fills the bunker port report's parameters and formats its table cells while it
 * prints. InitializeParameters configures five parameters, including a static pick list for the
 * port status, and adds them to the report. ApplyPersonalOptions copies a user's options into
 * header parameters and builds the display name. Four handlers share one pattern: each reads the
 * current row of its band, turns on borders when that row matches a port parameter and the border
 * mode allows it, then rewrites the cell text from the cell's tagged port. The two ROB helpers
 * choose which bunker figure to return from StatusParameter.
 */
#region

using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

#endregion

public partial class BunkerPortReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// パラメータ初期化
    /// </summary>
    private void InitializeParameters()
    {
        this.StatusParameter.Name = StringTable2.StringResolver(138993);
        this.StatusParameter.Type = typeof(ConsumptionMode);
        this.StatusParameter.Visible = ConstantProvider.IntConstantProvider(1) != 0;

        this.TimeUnitParameter.Name = StringTable2.StringResolver(135781);
        this.TimeUnitParameter.Type = typeof(Jaldevo.Types.TimeUnitType);
        this.TimeUnitParameter.Visible = ConstantProvider.IntConstantProvider(1) != 0;

        this.ShowBordersParameter.Name = StringTable2.StringResolver(135937);
        this.ShowBordersParameter.Type = typeof(DisplayMode);
        this.ShowBordersParameter.Visible = ConstantProvider.IntConstantProvider(1) != 0;

        this.DisplayModeParameter.Name = StringTable2.StringResolver(139002);
        this.DisplayModeParameter.Type = typeof(DisplayMode);
        // Unlike the other parameters, this one's visibility comes from the defaultValueFlag
        // field, not from the constant provider comparison.
        this.DisplayModeParameter.Visible = this.defaultValueFlag;

        this.PortStatusParameter.Name = StringTable2.StringResolver(136138);
        this.PortStatusParameter.Type = typeof(int);
        // The port status parameter is handed to two helpers, with the results of the two constant
        // comparisons, before its value list is attached.
        InstanceHolder3242.bnyw(this.PortStatusParameter, ConstantProvider.IntConstantProvider(1) != 0);
        InstanceHolder3802.bodg(this.PortStatusParameter, ConstantProvider.IntConstantProvider(0) != 0);

        // The lookup keys are built with IntConstantProvider arguments 0, 1, 2, 5 and 3, in that
        // order, so the entry built from 5 sits before the one built from 3 in the list.
        var lookUpValues = new LookUpValueCollection();
        lookUpValues.Add(new LookUpValue(ConstantProvider.IntConstantProvider(0), StringTable2.StringResolver(135688)));
        lookUpValues.Add(new LookUpValue(ConstantProvider.IntConstantProvider(1), StringTable2.StringResolver(135727)));
        lookUpValues.Add(new LookUpValue(ConstantProvider.IntConstantProvider(2), StringTable2.StringResolver(135765)));
        lookUpValues.Add(new LookUpValue(ConstantProvider.IntConstantProvider(5), StringTable2.StringResolver(135744)));
        lookUpValues.Add(new LookUpValue(ConstantProvider.IntConstantProvider(3), StringTable2.StringResolver(135794)));

        // A static list source restricts the parameter to the five lookup entries built above.
        var lookUpSettings = new StaticListLookUpSettings();
        lookUpSettings.LookUpValues.AddRange(lookUpValues);
        this.PortStatusParameter.ValueSourceSettings = lookUpSettings;

        // The report itself is passed to this helper before any parameter has been added to the
        // Parameters collection.
        InstanceHolder4393.bpzb(this);

        // These Add calls set the order of the Parameters collection, which differs from the order
        // in which the parameters were configured above.
        this.Parameters.Add(this.ShowBordersParameter);
        this.Parameters.Add(this.TimeUnitParameter);
        this.Parameters.Add(this.StatusParameter);
        this.Parameters.Add(this.DisplayModeParameter);
        this.Parameters.Add(this.PortStatusParameter);
    }

    /// <summary>
    /// 個人設定の反映
    /// </summary>
    /// <param name="option">個人設定</param>
    private void ApplyPersonalOptions(Jaldevo.Tramper.Types.Option.PersonalOptions option)
    {
        // Six header parameters are filled straight from the options; a null option or a null
        // DefaultHeader throws here.
        this.portCodeParameter.Value = option.AsStringXrRtComuCoyName;
        this.measureUnitParameter.Value = option.AsStringXrRtComuVslName;
        this.fuelUnitParameter.Value = option.AsStringXrRtComuOfuName;
        this.currencyParameter.Value = option.AsStringXrRtComuStwName;
        this.primaryOptionParameter.Value = option.DefaultHeader.LsTitle;
        this.secondaryOptionParameter.Value = option.DefaultHeader.LsName;
        // The display name is a resolved prefix joined to a value obtained from operationMonitor
        // through two helper calls.
        this.DisplayName = string.Concat(StringTable2.StringResolver(136601), InstanceHolder4413.bpzf(InstanceHolder4403.bpzd(this.operationMonitor)));
        InstanceHolder4423.bpzh(this, option.DefaultHeader.LsOperator);
    }

    /// <summary>
    /// 直前のポート名
    /// </summary>
    /// <param name="items">ポート一覧</param>
    /// <returns>ポート名</returns>
    private string GetLastPortName(ObservableCollection<Jaldevo.Tramper.Types.Monitor.MonitorPortItem> items)
    {
        // Takes the last port that passes the first filter, or null when none does. A null
        // collection throws from Where.
        var port = items.Where(PortFilters.aixh.aixo).LastOrDefault();

        // When that port passes the first two checks and fails the third, the search is repeated
        // with the second filter, and its result, possibly null, replaces the first one.
        if (null != port
            && SingletonHolder4802.bmug(port)
            && InstanceHolder4433.bpzj(port)
            && !InstanceHolder4473.bpzr(port))
        {
            port = items.Where(PortFilters.aixh.aixp).LastOrDefault();
        }

        // A null result from either search gives null instead of a name.
        if (null == port)
        {
            return null;
        }
        return InstanceHolder4463.bpzp(port);
    }

    /// <summary>
    /// 明細セルの罫線設定
    /// </summary>
    private void ApplyBorderToCell(object sender, CancelEventArgs e)
    {
        // The cell comes in as the sender. Any other sender type ends the handler without changes.
        var cell = sender as XRTableCell;
        if (null == cell)
        {
            return;
        }

        // GetCurrentRow gives the row the detail band is printing. A row of any other type yields
        // null.
        var item = this.PrimaryDetailBand.GetCurrentRow() as Jaldevo.Tramper.Types.Monitor.MonitorPortItem;
        // The port parameter's value is formatted with a resolved pattern in the current culture,
        // and the result is compared with the text the row gives back.
        var portText = string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(136644), this.PrimaryPortParameter.Value);
        if (null != item)
        {
            // Borders go on only when the row's text equals the formatted port text and
            // ShowBordersParameter, unboxed as DisplayMode, casts to the same integer the provider
            // returns for 1. A null parameter value throws during the unboxing.
            if (null != portText
                && StringEquality.StringEqualityChecker(portText, InstanceHolder4483.bpzt(item))
                && (int)(DisplayMode)this.ShowBordersParameter.Value == ConstantProvider.IntConstantProvider(1))
            {
                cell.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(17);
            }
            else
            {
                // Any mismatch clears the borders, so a reused cell does not keep borders from an
                // earlier row.
                cell.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0);
            }
        }

        // Cell text is rewritten only when Tag holds an IPort. Other cells keep their text. This
        // step runs even when the current row is null, and in that case the borders are left as
        // they were.
        var port = cell.Tag as Jaldevo.Types.IPort;
        if (null != port)
        {
            // The includeSummary and includeDetail fields decide what PortFormatter puts into the
            // text.
            cell.Text = PortFormatter.Format(port, this.includeSummary, this.includeDetail);
        }
    }

    /// <summary>
    /// 出港ポートセルの罫線設定
    /// </summary>
    private void ApplyBorderToOutboundCell(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (null == cell)
        {
            return;
        }

        // Same steps as the detail handler, but the row comes from PrimaryPortBand and the port
        // text uses a different resolved pattern.
        var item = this.PrimaryPortBand.GetCurrentRow() as Jaldevo.Tramper.Types.Monitor.MonitorPortItem;
        var portText = string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(136201), this.PrimaryPortParameter.Value);
        if (null != item)
        {
            if (null != portText
                && StringEquality.StringEqualityChecker(portText, InstanceHolder4483.bpzt(item))
                && (int)(DisplayMode)this.ShowBordersParameter.Value == ConstantProvider.IntConstantProvider(1))
            {
                cell.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(17);
            }
            else
            {
                cell.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0);
            }
        }

        var port = cell.Tag as Jaldevo.Types.IPort;
        if (null != port)
        {
            cell.Text = PortFormatter.Format(port, this.includeSummary, this.includeDetail);
        }
    }

    /// <summary>
    /// 入港セルの罫線設定
    /// </summary>
    private void ApplyBorderToArrivalCell(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (null == cell)
        {
            return;
        }

        // The arrival cells compare against SecondaryPortParameter and read their row from
        // SecondaryDetailBand.
        var item = this.SecondaryDetailBand.GetCurrentRow() as Jaldevo.Tramper.Types.Monitor.MonitorPortItem;
        var portText = string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(137119), this.SecondaryPortParameter.Value);
        if (null != item)
        {
            if (null != portText
                && StringEquality.StringEqualityChecker(portText, InstanceHolder4483.bpzt(item))
                && (int)(DisplayMode)this.ShowBordersParameter.Value == ConstantProvider.IntConstantProvider(1))
            {
                cell.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(17);
            }
            else
            {
                cell.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0);
            }
        }

        var port = cell.Tag as Jaldevo.Types.IPort;
        if (null != port)
        {
            cell.Text = PortFormatter.Format(port, this.includeSummary, this.includeDetail);
        }
    }

    /// <summary>
    /// 出港セルの罫線設定
    /// </summary>
    private void ApplyBorderToDepartureCell(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (null == cell)
        {
            return;
        }

        // The departure cells compare against SecondaryPortParameter and read their row from
        // SecondaryPortBand.
        var item = this.SecondaryPortBand.GetCurrentRow() as Jaldevo.Tramper.Types.Monitor.MonitorPortItem;
        var portText = string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(136756), this.SecondaryPortParameter.Value);
        if (null != item)
        {
            if (null != portText
                && StringEquality.StringEqualityChecker(portText, InstanceHolder4483.bpzt(item))
                && (int)(DisplayMode)this.ShowBordersParameter.Value == ConstantProvider.IntConstantProvider(1))
            {
                cell.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(17);
            }
            else
            {
                cell.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0);
            }
        }

        var port = cell.Tag as Jaldevo.Types.IPort;
        if (null != port)
        {
            cell.Text = PortFormatter.Format(port, this.includeSummary, this.includeDetail);
        }
    }

    /// <summary>
    /// 入港時ROB
    /// </summary>
    /// <param name="bunker">燃料情報</param>
    /// <param name="bunkerType">燃料種別</param>
    /// <returns>ROB</returns>
    private double? GetArrivalRob(Jaldevo.Tramper.Types.Monitor.MonitorPortBunker bunker, int bunkerType)
    {
        // StatusParameter.Value is unboxed to ConsumptionMode, so a null value throws before any
        // bunker lookup happens.
        var mode = (ConsumptionMode)this.StatusParameter.Value;

        // A mode whose integer is 0 returns ArrivalRob. Each branch looks up the bunker type and
        // returns null when no item exists for it.
        if ((int)mode == 0)
        {
            var arrival = bunker.GetItem((Jaldevo.Types.BunkerType)bunkerType);
            if (null == arrival)
            {
                return null;
            }

            return arrival.ArrivalRob;
        }

        // A mode matching the provider's value for 1 returns the ballast arrival figure.
        if ((int)mode == ConstantProvider.IntConstantProvider(1))
        {
            var arrivalBallast = bunker.GetItem((Jaldevo.Types.BunkerType)bunkerType);
            if (null == arrivalBallast)
            {
                return null;
            }

            return arrivalBallast.ArrivalBallast;
        }

        // A mode matching the provider's value for 2 returns the laden arrival figure.
        if ((int)mode == ConstantProvider.IntConstantProvider(2))
        {
            var arrivalLade = bunker.GetItem((Jaldevo.Types.BunkerType)bunkerType);
            if (null == arrivalLade)
            {
                return null;
            }

            return arrivalLade.ArrivalLade;
        }

        // Any mode that matches no branch falls back to ArrivalRob. For example, an integer of 7
        // reads the same field as 0, unless the provider maps 1 or 2 to 7.
        var item = bunker.GetItem((Jaldevo.Types.BunkerType)bunkerType);
        if (null == item)
        {
            return null;
        }
        return item.ArrivalRob;
    }

    /// <summary>
    /// 出港時ROB
    /// </summary>
    /// <param name="bunker">燃料情報</param>
    /// <param name="bunkerType">燃料種別</param>
    /// <returns>ROB</returns>
    private double? GetDepartureRob(Jaldevo.Tramper.Types.Monitor.MonitorPortBunker bunker, int bunkerType)
    {
        // Like GetArrivalRob, this unboxes the status and returns null when the bunker has no item
        // for the requested type.
        var mode = (ConsumptionMode)this.StatusParameter.Value;

        if ((int)mode == 0)
        {
            var departure = bunker.GetItem((Jaldevo.Types.BunkerType)bunkerType);
            if (null == departure)
            {
                return null;
            }

            return departure.DepartureRob;
        }

        // The provider's value for 1 selects DepartureBallast.
        if ((int)mode == ConstantProvider.IntConstantProvider(1))
        {
            var departureBallast = bunker.GetItem((Jaldevo.Types.BunkerType)bunkerType);
            if (null == departureBallast)
            {
                return null;
            }

            return departureBallast.DepartureBallast;
        }

        // The provider's value for 2 selects DepartureBase.
        if ((int)mode == ConstantProvider.IntConstantProvider(2))
        {
            var departureBase = bunker.GetItem((Jaldevo.Types.BunkerType)bunkerType);
            if (null == departureBase)
            {
                return null;
            }

            return departureBase.DepartureBase;
        }

        // A mode matching no branch returns DepartureRob, the same field as mode 0.
        var item = bunker.GetItem((Jaldevo.Types.BunkerType)bunkerType);
        if (null == item)
        {
            return null;
        }
        return item.DepartureRob;
    }
}

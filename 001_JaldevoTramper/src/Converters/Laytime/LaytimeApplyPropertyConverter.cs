/*
 * Drives a laytime "apply" control from a multi-binding in which values[0] is the laytime view
 * model and values[4] is a bool flag. The target type picks what is returned: a Visibility, a bool
 * for IsEnabled, or, for any other type, a tooltip string. The enable check and the tooltip check
 * both map the proceeding leg to schedule port items by PortCallId and follow the same mode
 * branches. The tooltip names which rule an item breaks, so the two checks must be changed
 * together.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Laytime;


namespace Jaldevo.Tramper.Converters.Laytime
{
    public class LaytimeApplyPropertyConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // If either value has the wrong type, Binding.DoNothing leaves the target property
            // unchanged.
            if (values[0] is ILaytimeVM laytimeVM && values[4] is bool isFreightSoaMode)
            {
                if (targetType == typeof(Visibility))
                    return GetVisibility(laytimeVM, parameter as string);

                if (targetType == typeof(bool))
                    return GetIsEnabled(laytimeVM, isFreightSoaMode);

                return GetToolTip(laytimeVM, isFreightSoaMode);
            }
            return Binding.DoNothing;
        }

        /// <summary>
        /// Shows "allowTimeInPortLabel" in NOR freight mode, "despatchLabel" in SOA freight mode,
        /// and "KeyClick" in SOA without freight mode. Every other case is Hidden, which keeps the
        /// layout space rather than collapsing it.
        /// </summary>
        private Visibility GetVisibility(ILaytimeVM viewModel, string paramString)
        {
            switch (viewModel.LaytimeMode)
            {
                case LaytimeMode.NOR:
                    if (viewModel.IsFreightSoaMode && paramString == "allowTimeInPortLabel")
                        return Visibility.Visible;
                    break;
                case LaytimeMode.SOA:
                    if (viewModel.IsFreightSoaMode && paramString == "despatchLabel")
                        return Visibility.Visible;

                    if (viewModel.IsFreightSoaMode == false)
                    {
                        //클릭 가능
                        if (paramString == "KeyClick")
                            return Visibility.Visible;
                    }
                    break;
            }

            return Visibility.Hidden;
        }

        private bool GetIsEnabled(ILaytimeVM viewModel, bool isFreightSoaMode)
        {
            var mode = viewModel.LaytimeMode;
            // The lazy query is re-run on each Any or All call. First throws if a leg's PortCallId
            // has no schedule item.
            var portItems = viewModel.ProceedingLeg.Select(item => viewModel.Voyage.Schedule.Items.First(i => i.PortCallId == item.PortCallId));

            // NOR without freight mode and any other mode fall through to false.
            if (mode == LaytimeMode.NOR)
            {
                if (viewModel.IsFreightSoaMode)
                    return IsNorEnable();
            }
            else if (mode == LaytimeMode.SOA)
            {
                if (viewModel.IsFreightSoaMode)
                    return IsSoaEnable();

                return IsDailyEnable();
            }

            return false;

            bool IsNorEnable()
            {
                // The Any guard is needed because All on an empty sequence returns true.
                if (portItems.Any())
                {
                    // Example: one bulk terminal that isn't a canal and isn't a scrubber enables
                    // the control, while adding a single canal port disables it.
                    if (portItems.All(item => item.Port.Terminal.IsBulk && !item.Port.IsCanal && !item.IsScrubber))
                        return true;
                }

                return false;
            }

            bool IsSoaEnable()
            {
                if (portItems.Any())
                {
                    if (portItems.All(item => item.Port.IsCanal && !item.IsScrubber))
                        return true;
                }

                return false;
            }

            bool IsDailyEnable()
            {
                // The result is dereferenced without a null check, so the current PortCallId must
                // exist in the schedule.
                VoyagePortItem portItem = viewModel.Voyage.Schedule.Items.FindByPortCallId(viewModel.PortCallId);

                //부근항 체크
                LaytimeGroup laytimeGroup = viewModel.Voyage.Schedule.GetLaytimeGroup(portItem.Port.PortTerm.Id);

                // This test reads the isFreightSoaMode argument from values[4], while the branch
                // choice above reads the view model property.
                if ((portItem.IsTransShipmentPort || isFreightSoaMode) == false)
                    return false;

                // A group with no match (null) doesn't block; only a closed group does.
                if (laytimeGroup != null && laytimeGroup.IsClose)
                    return false;

                return !portItem.IsScrubber;
            }
        }

        private string GetToolTip(ILaytimeVM viewModel, bool isFreightSoaMode)
        {
            var mode = viewModel.LaytimeMode;
            // This is the same port lookup as in GetIsEnabled, so both methods see the same items.
            var portItems = viewModel.ProceedingLeg.Select(item => viewModel.Voyage.Schedule.Items.First(i => i.PortCallId == item.PortCallId));

            if (mode == LaytimeMode.NOR)
            {
                if (viewModel.IsFreightSoaMode)
                    return GetNorToolTip();
            }
            else if (mode == LaytimeMode.SOA)
            {
                if (viewModel.IsFreightSoaMode)
                    return GetSoaToolTip();

                return GetDailyTooltip();
            }

            return null;

            string GetNorToolTip()
            {
                // An empty leg gets its own tip, matching the Any guard in IsNorEnable.
                if (portItems.Count() == 0)
                    return Tip.CODE2201.Tip();

                // Returns at the first item that breaks a rule, checking scrubber, then canal,
                // then non-bulk terminal, so only one reason is shown.
                foreach (var item in portItems)
                {
                    if (item.IsScrubber)
                        return Tip.CODE2202.Tip();

                    if (item.Port.IsCanal)
                        return Tip.CODE2199.Tip();

                    if (item.Port.Terminal.IsBulk == false)
                        return Tip.CODE2200.Tip();
                }

                // Reached only when every item passes the same rules that make IsNorEnable true.
                return Tip.CODE2198.Tip();
            }

            string GetSoaToolTip()
            {
                if (portItems.Count() == 0)
                    return Tip.CODE2207.Tip();

                foreach (var item in portItems)
                {
                    if (item.Port.IsCanal == false)
                        return Tip.CODE2206.Tip();

                    if (item.IsScrubber)
                        return Tip.CODE2208.Tip();
                }

                // Null means no tooltip, which is the case IsSoaEnable treats as enabled.
                return null;
            }

            string GetDailyTooltip()
            {
                VoyagePortItem portItem = viewModel.Voyage.Schedule.Items.FindByPortCallId(viewModel.PortCallId);

                //부근항 체크
                LaytimeGroup laytimeGroup = viewModel.Voyage.Schedule.GetLaytimeGroup(portItem.Port.PortTerm.Id);

                // Mirrors IsDailyEnable: the tip is shown only when the port is neither a
                // trans-shipment port nor in freight mode.
                if (portItem.IsTransShipmentPort == false && isFreightSoaMode == false)
                    return Tip.CODE2205.Tip();

                if (laytimeGroup?.IsClose == true)
                    return Tip.CODE2203.Tip();

                if (portItem.IsScrubber)
                    return Tip.CODE2204.Tip();

                return null;
            }
        }

        /// <summary>
        /// Only one-way bindings may use this converter.
        /// </summary>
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

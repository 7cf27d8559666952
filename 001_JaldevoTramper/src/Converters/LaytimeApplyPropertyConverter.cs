/*
 * Works out the visibility, enabled state and tooltip of laytime apply controls from a
 * multi-binding of a laytime view model and a freight SOA flag. Convert picks the result by target
 * type and hands off to one of three helpers. Each helper switches on LaytimeMode, so every other
 * mode gets the default value.
 */
#nullable disable
using Jaldevo.Tramper.ViewModel.Hire.Communication;
using Jaldevo.Tramper.ViewModel.Laytime;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public class LaytimeApplyPropertyConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values[0] is ILaytimeVM viewModel && values[1] is bool isFreightSoaMode)
            {
                // A Visibility target uses the converter parameter and a bool target gets the
                // enabled state. Any other target, such as an object-typed tooltip, gets a message
                // or null.
                if (typeof(Visibility) == targetType)
                    return GetVisibility(viewModel, parameter as string);
                else if (typeof(bool) == targetType)
                    return GetIsEnabled(viewModel, isFreightSoaMode);
                else
                    return GetToolTip(viewModel, isFreightSoaMode);
            }

            // Leaves the target unchanged when values[0] is not an ILaytimeVM or values[1] is not
            // a bool.
            return Binding.DoNothing;
        }

        /// <summary>
        /// In None mode with CanApply, only the "apply" element is shown. In Estimation mode, "for"
        /// is shown when CanApply is false and "estspec" when it is true. Everything else
        /// collapses.
        /// </summary>
        private Visibility GetVisibility(ILaytimeVM viewModel, string paramString)
        {
            switch (viewModel.LaytimeMode)
            {
                case Types.LaytimeMode.None:

                    if (viewModel.CanApply && paramString == "apply")
                        return Visibility.Visible;
                    break;

                case Types.LaytimeMode.Estimation:

                    if (!viewModel.CanApply && paramString == "for")
                        return Visibility.Visible;
                    else if (viewModel.CanApply && paramString == "estspec")
                        return Visibility.Visible;
                    break;
            }

            return Visibility.Collapsed;
        }

        private bool GetIsEnabled(ILaytimeVM viewModel, bool isFreightSoaMode)
        {
            // Maps each item to the schedule port item with the same key, and First throws if no
            // port matches. The query is deferred, so Any and All each run it again.
            var portItems = viewModel.Items.Select(item => viewModel.Voyage.Schedule.PortItems.First(i => i.Key == item.PortKey));

            switch (viewModel.LaytimeMode)
            {
                case Types.LaytimeMode.None:

                    if (viewModel.CanApply)
                        return portItems.Any() && portItems.All(item => item.Port.Arrival.IsValid && !item.Port.IsArea && !item.IsReadOnly);

                    break;

                case Types.LaytimeMode.Estimation:

                    if (viewModel.CanApply)
                        return portItems.Any() && portItems.All(item => !item.Port.IsArea && !item.IsReadOnly);

                    var l = viewModel.Voyage.Schedule.PortItems[viewModel.PortKey];
                    var d = viewModel.Voyage.Schedule.GetLaytimeGroup(l.Port.GroupId.ToString());

                    // Without CanApply, the current port must be a load port or the SOA flag must
                    // be set. It must also not be read-only, and its laytime group must not be an
                    // area; a missing group counts as not an area.
                    if ((l.IsLoadPort || isFreightSoaMode == true) && d?.IsArea != true && !l.IsReadOnly)
                        return true;

                    return false;
            }

            return false;
        }

        /// <summary>
        /// Returns the message for the first check that fails, in the same order GetIsEnabled
        /// checks in None mode and in Estimation without CanApply. Null means no message.
        /// </summary>
        private string GetToolTip(ILaytimeVM viewModel, bool isFreightSoaMode)
        {
            var portItems = viewModel.Items.Select(item => viewModel.Voyage.Schedule.PortItems.First(i => i.Key == item.PortKey));

            switch (viewModel.LaytimeMode)
            {
                case Types.LaytimeMode.None:

                    if (!viewModel.CanApply)
                        break;

                    if (portItems.Count() == 0)
                        return BokMessages.OpensNoPortTooltip;

                    foreach (var item in portItems)
                    {
                        if (!item.Port.Arrival.IsValid)
                            return BokMessages.OpensPortDateTooltip;

                        if (item.Port.IsArea)
                            return BokMessages.OpensPortAreaTooltip;

                        if (item.IsReadOnly)
                            return BokMessages.OpensPortPermissionsText;
                    }

                    return BokMessages.OpensAccessAllTooltip;

                case Types.LaytimeMode.Estimation:

                    if (viewModel.CanApply)
                    {
                        if (portItems.Count() == 0)
                            return BokMessages.OpensNoEstimationPortTooltip;

                        // The first item decides: a non-area port returns at once, a read-only
                        // area port returns the permissions text, and a writable area port moves
                        // on to the next item.
                        foreach (var item in portItems)
                        {
                            if (!item.Port.IsArea)
                                return BokMessages.OpensEstimationPortTooltip;

                            if (item.IsReadOnly)
                                return BokMessages.OpensEstimationPermissionsText;
                        }

                        return null;
                    }

                    var l = viewModel.Voyage.Schedule.PortItems[viewModel.PortKey];
                    var d = viewModel.Voyage.Schedule.GetLaytimeGroup(l.Port.GroupId.ToString());

                    if (!(l.IsLoadPort || isFreightSoaMode == true))
                        return BokMessages.OpensLoadPortTooltip;

                    if (d?.IsArea == true)
                        return BokMessages.OpensAreaTooltip;

                    if (l.IsReadOnly)
                        return BokMessages.OpensPermissionsText;

                    break;
            }

            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning the instance lets XAML use the converter inline as a markup extension instead
        /// of declaring it as a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

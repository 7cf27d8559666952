/*
 * Three XAML markup-extension converters work over CiiRatingStatus flags. Each returns itself from
 * ProvideValue so it can be written inline in XAML, and each rejects ConvertBack, so it only works
 * one-way. The description converter builds a comma-joined list of localized messages, one for
 * each flag that is set. The two visibility converters each expose an Invert property that XAML
 * can set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Cii;

namespace Jaldevo.Tramper.Controls.Cii
{
    public partial class CiiRatingStatusToDescriptionConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Each flag is tested on its own with HasFlag, so a combined status yields several
        /// messages in the order of these checks. For example, VesselTypeMissing together with
        /// NetworkWarning gives the vessel-type text, a comma, then the network text. When no check
        /// matches, the list stays empty and the result is an empty string.
        /// </summary>
        private string GetRequiredString(CiiRatingStatus status)
        {
            List<string> d = new List<string>();
            if (status.HasFlag(CiiRatingStatus.VoyageInformationNotCompleted))
                d.Add(I18N.Instance.Tramper_Windows_UC_CiiRatingStatus_VoyageInformationNotCompleted);
            if (status.HasFlag(CiiRatingStatus.UsageAssignmentNotCompleted))
                d.Add(I18N.Instance.Tramper_Windows_UC_CiiRatingStatus_UsageAssignmentNotCompleted);
            if (status.HasFlag(CiiRatingStatus.ConditionAssignmentNotCompleted))
                d.Add(I18N.Instance.Tramper_Windows_UC_CiiRatingStatus_ConditionAssignmentNotCompleted);
            if (status.HasFlag(CiiRatingStatus.SeaPassageTermInformationMissing))
                d.Add(I18N.Instance.Tramper_Windows_UC_CiiRatingStatus_SeaPassageTermInformationMissing);
            if (status.HasFlag(CiiRatingStatus.SeaPassageTermConditionMissing))
                d.Add(I18N.Instance.Tramper_Windows_UC_CiiRatingStatus_SeaPassageTermConditionMissing);
            if (status.HasFlag(CiiRatingStatus.VesselTypeMissing))
                d.Add(I18N.Instance.Tramper_Windows_UC_CiiRatingStatus_VesselTypeMissing);
            if (status.HasFlag(CiiRatingStatus.DeadweightMissing))
                d.Add(I18N.Instance.Tramper_Windows_UC_CiiRatingStatus_DeadweightMissing);
            if (status.HasFlag(CiiRatingStatus.EngineConditionDataMissing))
                d.Add(I18N.Instance.Tramper_Windows_UC_CiiRatingStatus_EngineConditionDataMissing);
            if (status.HasFlag(CiiRatingStatus.BerthOperationHoursNotCaluclated))
                d.Add(I18N.Instance.Tramper_Windows_UC_CiiRatingStatus_BerthOperationHoursNotCaluclated);
            if (status.HasFlag(CiiRatingStatus.NetworkWarning))
                d.Add(I18N.Instance.Tramper_Windows_UC_CiiRatingStatus_NetworkWarning);
            // The separator is a bare comma with no following space.
            return string.Join(",", d);
        }

        /// <summary>
        /// Any binding that tries to write a value back to the source reaches this exception, so
        /// uses must stay one-way.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The XAML parser creates a new instance for each markup usage, so returning this gives
        /// every usage its own converter.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    public partial class CiiRatingStatusToVesselDetailVisibilityConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// This is set per XAML usage because each usage is a separate instance.
        /// </summary>
        public bool Invert { get; set; }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    public partial class CiiRatingStatusToNetworkWarningVisibilityConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Like the vessel-detail converter, this flag is configured independently in each XAML
        /// usage.
        /// </summary>
        public bool Invert { get; set; }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

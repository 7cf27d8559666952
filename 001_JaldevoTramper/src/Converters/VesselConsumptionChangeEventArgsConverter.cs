/*
 * Turns the DevExpress event arguments for a vessel consumption change into a tuple of area type
 * and item type for the bound handler.
 */
using System;
using System.Windows;
using DevExpress.Mvvm.UI;
using Jaldevo.Tramper.Controls.Vessel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters
{
    public class VesselConsumptionChangeEventArgsConverter : EventArgsConverterBase<VesselConsumptionChangeEventArgs>
    {
        protected override object Convert(object sender, VesselConsumptionChangeEventArgs args)
        {
            return Tuple.Create(args.AreaType, args.ItemType);
        }
    }
}

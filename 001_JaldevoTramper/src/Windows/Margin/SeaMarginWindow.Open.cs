using System;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Margin;

namespace Jaldevo.Tramper.Windows.Margin
{
    public partial class SeaMarginWindow
    {
        public SeaMarginWindow(WindowPosition windowPosition, CargoReletSheet cargoReletSheet, bool isReadOnly)
            : this(windowPosition, new CargoReletSeaMarginVM(cargoReletSheet, !isReadOnly))
        {
        }

        public SeaMarginWindow(WindowPosition windowPosition, TimeCharterSheet timeCharterSheet, bool isReadOnly)
            : this(windowPosition, new TimeCharterSeaMarginVM(timeCharterSheet, !isReadOnly))
        {
            TimeCharterSheet = timeCharterSheet;
        }

        public SeaMarginWindow(WindowPosition windowPosition, TimeCharterOutPortRotationItem data, TimeCharterSheet timeCharterSheet, bool canModify)
            : this(windowPosition, new TimeCharterOutPortRotationSeaMarginVM(data, timeCharterSheet, canModify))
        {
        }

        /// <summary>
        /// The time charter out rotation the window edits, when it was opened for one.
        /// </summary>
        public TimeCharterOutPortRotationItem RotationItem => TimeCharterOutPortRotationItem;

        /// <summary>
        /// The time charter sheet the window edits, when it was opened for one.
        /// </summary>
        public TimeCharterSheet TimeCharterSheet { get; }

        /// <summary>
        /// The cargo relet sheet's view model the window was opened for, when it was.
        /// </summary>
        public Jaldevo.Tramper.ViewModel.Operation.CargoReletVM CargoReletVM { get; set; }

        /// <summary>
        /// Shows the window modally and runs <paramref name="apply" /> when it is closed with OK.
        /// </summary>
        public bool? ShowDialog(Action apply)
        {
            var result = ShowDialog();
            if (result == true)
                apply();
            return result;
        }
    }
}

/*
 * Opens the idle margin window for one of three sources: a cargo relet sheet, a time charter out
 * rotation item with its sheet, or a whole time charter sheet. Each constructor builds the
 * matching view model, loads it with its data and edit flag, and hands it to the constructor that
 * takes a view model. ShowDialog(Action) then applies the changes only when the window closes with
 * OK.
 */
using System;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Margin;

namespace Jaldevo.Tramper.Windows.Margin
{
    public partial class IdleMarginWindow
    {
        /// <summary>
        /// The view models take whether editing is allowed, so isReadOnly is inverted: true gives a
        /// view model that cannot modify.
        /// </summary>
        public IdleMarginWindow(WindowPosition windowPosition, CargoReletSheet cargoReletSheet, bool isReadOnly)
            : this(windowPosition, CreateViewModel(cargoReletSheet, !isReadOnly))
        {
        }

        public IdleMarginWindow(WindowPosition windowPosition, TimeCharterOutPortRotationItem data, TimeCharterSheet timeCharterSheet, bool canModify)
            : this(windowPosition, CreateViewModel(data, timeCharterSheet, canModify))
        {
        }

        public IdleMarginWindow(WindowPosition windowPosition, TimeCharterSheet timeCharterSheet, bool isReadOnly)
            : this(windowPosition, CreateViewModel(timeCharterSheet, !isReadOnly))
        {
            // Only this constructor records the sheet; the other two leave TimeCharterSheet null.
            TimeCharterSheet = timeCharterSheet;
        }

        /// <summary>
        /// The time charter sheet the window edits, when it was opened for one.
        /// </summary>
        public TimeCharterSheet TimeCharterSheet { get; }

        /// <summary>
        /// The time charter out rotation the window edits, when it was opened for one.
        /// </summary>
        public TimeCharterOutPortRotationItem RotationItem => TimeCharterOutPortRotationItem;

        private static IIdleMarginVM CreateViewModel(CargoReletSheet cargoReletSheet, bool canModify)
        {
            var viewModel = new CargoReletIdleMarginVM();
            viewModel.Load(cargoReletSheet, canModify);
            return viewModel;
        }

        private static IIdleMarginVM CreateViewModel(TimeCharterOutPortRotationItem data, TimeCharterSheet timeCharterSheet, bool canModify)
        {
            var viewModel = new TimeCharterOutPortRotationIdleMarginVM();
            viewModel.Load(data, timeCharterSheet, canModify);
            return viewModel;
        }

        private static IIdleMarginVM CreateViewModel(TimeCharterSheet timeCharterSheet, bool canModify)
        {
            var viewModel = new TimeCharterIdleMarginVM();
            viewModel.Load(timeCharterSheet, canModify);
            return viewModel;
        }

        /// <summary>
        /// Shows the window modally and runs <paramref name="apply" /> when it is closed with OK.
        /// </summary>
        public bool? ShowDialog(Action apply)
        {
            // Apply runs only for true; false from a cancelled or closed window skips it, and the
            // result is still handed back to the caller.
            var result = ShowDialog();
            if (result == true)
                apply();
            return result;
        }
    }
}

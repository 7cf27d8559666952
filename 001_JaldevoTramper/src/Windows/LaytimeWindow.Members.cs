using System.Collections.Generic;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The ways the statement windows open the laytime window, and what they read back.
    /// </summary>
    public partial class LaytimeWindow
    {
        /// <summary>
        /// Opens the laytime of a voyage for a freight statement: read-only unless <paramref name="isEditMode" />.
        /// </summary>
        public LaytimeWindow(string voyageNumber, VoyageSheet voyageSheet, int focusedPortIndex, PersonalInfo personalInfo,
                             WindowPosition position, string title, OperationWorkbook operationWorkbook, bool isEditMode, bool saveConfig)
            : this(voyageNumber, voyageSheet, focusedPortIndex, position, personalInfo, operationWorkbook, isFreightSoaMode: true)
        {
            IsReadOnly = !isEditMode;
        }

        /// <summary>
        /// Whether the laytime was saved, and the voyage's port section as the window leaves it.
        /// </summary>
        public (bool IsSaved, object Value) Result => (IsSaved, VoyagePortSection);

        public static LaytimeWindow Load(int? workbookId, VoyageSheet voyageSheet, int focusedPortIndex, PersonalInfo personalInfo, WindowPosition position,
                                         string voyageNumber, OperationWorkbook operationWorkbook, bool removeEmptyOrComplete, bool startChangeValue) =>
            new LaytimeWindow(voyageNumber, voyageSheet, focusedPortIndex, position, personalInfo, operationWorkbook, isFreightSoaMode: operationWorkbook != null);

        public static LaytimeWindow Load(int? workbookId, CargoReletSheet cargoReletSheet, CharterPartyType initialCharterPartyType, int focusedPortIndex, PersonalInfo personalInfo,
                                         WindowPosition position, string voyageNumber, OperationWorkbook operationWorkbook, bool startChangeValue) =>
            new LaytimeWindow(voyageNumber, cargoReletSheet, initialCharterPartyType, focusedPortIndex, position, personalInfo, operationWorkbook);

        /// <summary>
        /// The laytime of a cargo relet sheet, opened on the port at <paramref name="focusedPortIndex" />.
        /// </summary>
        public static LaytimeWindow OpenLaytimeCalculator(IEnumerable<Jaldevo.Types.IPort> portInfos, CargoReletSheet cargoReletSheet,
                                                          CharterPartyType initialCharterPartyType, int focusedPortIndex, WindowPosition windowPosition = null) =>
            new LaytimeWindow(null, cargoReletSheet, initialCharterPartyType, focusedPortIndex, windowPosition);

        public bool IsEditable
        {
            get => !IsReadOnly;
            set => IsReadOnly = !value;
        }

        /// <summary>
        /// Whether the laytime was saved or edited.
        /// </summary>
        public bool IsChanged => IsSaved || MainViewModel.IsModified || SubViewModel.IsModified;

        /// <summary>
        /// The user's options, as the window reads them.
        /// </summary>
        private static class OptionManager
        {
            public static Jaldevo.Tramper.ViewModel.OptionManager Instance => Jaldevo.Tramper.ViewModel.OptionManager.Instance;
        }

        /// <summary>
        /// Asks the question (a format with its arguments); true when the user answers yes.
        /// </summary>
        private bool ShowConfirmMessage(string format, params object[] args) => ShowQuestion(format, args);

        /// <summary>
        /// The edited port section of the voyage, as the record windows take it back on OK: with the
        /// laytimes kept in it first.
        /// </summary>
        public VoyagePortSection PortSection => KeepLaytimes();

        /// <summary>
        /// Keeps the laytimes in the voyage sheet as Save does (the page shown as the port's mode,
        /// its demurrage and despatch) and gives the voyage's port section; the workbook takes it
        /// back when the window is closed with OK.
        /// </summary>
        public VoyagePortSection KeepLaytimes()
        {
            MainViewModel.SaveToVoyageSheet();
            SubViewModel.SaveToVoyageSheet();
            return VoyagePortSection;
        }

        public CargoReletPortSection DepartureSectionModel => CargoReletPortSection;
    }
}

using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// The members of VesselDialog that its callers name and that no piece of it holds.
    /// </summary>
    public partial class VesselDialog
    {
        public int? NullableVesselId => VesselId;

        /// <summary>
        /// Opens the dialog of the vessel with this id, as the vessel database holds it, over
        /// <paramref name="owner" />; its saves are kept in the vessel database.
        /// </summary>
        public static VesselDialog Open(Window owner, int? vesselId)
        {
            var dialog = new VesselDialog(new WindowPosition(owner, WindowStartupLocation.CenterOwner), ReadStoredVessel(vesselId), (id, vessel) => VesselListVM.StoreVessel(vessel), false);
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// The vessel of the id from the vessel database; only the id where the database has none,
        /// and null (a new vessel) for no id.
        /// </summary>
        private static Types.VesselData ReadStoredVessel(int? vesselId) =>
            vesselId is int id ? VesselListVM.ReadStoredVessel(id) ?? new Types.VesselData { VesselId = id } : null;

        public static VesselDialog OpenWithPerformance(Window owner, int? vesselId)
        {
            var dialog = Open(owner, vesselId);
            dialog.SetVesselPerformanceTab();
            return dialog;
        }

        public static VesselDialog OpenWithCii(Window owner, int? vesselId)
        {
            var dialog = Open(owner, vesselId);
            dialog.SetVesselCiiTab();
            return dialog;
        }

        /// <summary>
        /// The voyage summary list fills the tab when a summary is shown or the window is sized by the user, and keeps its own height otherwise.
        /// </summary>
        private void SetVoyageSummarySize(bool isSized)
        {
            ucVoyageSummaryList.VerticalAlignment = isSized ? VerticalAlignment.Stretch : VerticalAlignment.Top;
        }

        private void ShowMessageDialog(string messageKey) => ShowMessage(messageKey.ToMessage());

        /// <summary>
        /// Runs <paramref name="action" /> while the window shows that it is busy.
        /// </summary>
        private void ShowProgress(Action action, object state)
        {
            SetExecuting(this, true);
            try
            {
                action();
            }
            finally
            {
                SetExecuting(this, false);
            }
        }

        public bool AllowEdit
        {
            get => !IsReadOnly;
            set => IsReadOnly = !value;
        }

        private EventHandler<Types.VesselData> vesselSaved;

        /// <summary>
        /// Raised with the vessel each time the dialog saves it.
        /// </summary>
        public event EventHandler<Types.VesselData> VesselSaved
        {
            add
            {
                if (vesselSaved == null)
                    saveVessel += RaiseVesselSaved;
                vesselSaved += value;
            }
            remove => vesselSaved -= value;
        }

        private void RaiseVesselSaved(int? vesselId, Types.VesselData vessel) => vesselSaved?.Invoke(this, vessel);

        /// <summary>
        /// A dialog of the vessel that tells <paramref name="saved" /> of each save, with the id the
        /// vessel had when the dialog opened (null for a new vessel) and the vessel as saved; a stored
        /// vessel gets its performance and CII, as <see cref="CreateVesselDialog(WindowPosition, Types.VesselData, bool)" /> gives them.
        /// </summary>
        public VesselDialog(WindowPosition windowPosition, Types.VesselData vessel, Action<int?, Types.VesselData> saved, bool isReadOnly)
            : this(windowPosition, vessel, isReadOnly)
        {
            var openedVesselId = VesselId;
            VesselSaved += (sender, savedVessel) => saved?.Invoke(openedVesselId, savedVessel);
            if (VesselId != null)
                LoadVesselPerformanceAndCii();
        }

        /// <summary>
        /// True when no window owns the dialog, so that it stays open on its own.
        /// </summary>
        public bool IsOwnerless() => Owner == null;

        public void ShowPerformance() => SetVesselPerformanceTab();

        public void ShowCii() => SetVesselCiiTab();

        public Types.VesselData GetData() => Item;

        /// <summary>
        /// Opens the dialog of the vessel with this code over <paramref name="owner" />.
        /// </summary>
        public static VesselDialog ShowVesselDialog(Window owner, int vesselCode) => Open(owner, vesselCode);

        /// <summary>
        /// Opens the dialog of a new vessel over <paramref name="owner" />.
        /// </summary>
        public static VesselDialog ShowDialog(Window owner, Types.VesselData vessel, bool isChangingAgentCompany)
        {
            var dialog = CreateVesselDialog(new WindowPosition(owner, WindowStartupLocation.CenterOwner), vessel);
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// Opens the dialog of a stored vessel over <paramref name="owner" />; <paramref name="saveVessel" /> saves it.
        /// </summary>
        public static VesselDialog ShowDialog(Window owner, ReadVesselResponse response, Action<int?, Types.VesselData> saveVessel, bool isChangingAgentCompany)
        {
            var dialog = CreateVesselDialog(new WindowPosition(owner, WindowStartupLocation.CenterOwner), response, saveVessel);
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// The dialog of the vessel, centred on its owner.
        /// </summary>
        public static VesselDialog Create(Window owner, Types.VesselData vessel, bool isReadOnly = false) =>
            CreateVesselDialog(new WindowPosition(owner, WindowStartupLocation.CenterOwner), vessel, isReadOnly);

        /// <summary>
        /// The dialog of a vessel read from the vessel server, centred on its owner;
        /// <paramref name="saveVessel" /> stores the changes.
        /// </summary>
        public static VesselDialog Create(Window owner, ReadVesselResponse response, Action<int?, Types.VesselData> saveVessel, bool isReadOnly = false) =>
            CreateVesselDialog(new WindowPosition(owner, WindowStartupLocation.CenterOwner), response, saveVessel, isReadOnly);

        /// <summary>
        /// Opens the dialog of the vessel with the id over <paramref name="owner" />, with its
        /// performance and CII, as <see cref="Open" /> does; its openers only subscribe to its saves.
        /// </summary>
        public VesselDialog(Window owner, int? vesselId)
            : this(new WindowPosition(owner, WindowStartupLocation.CenterOwner), ReadStoredVessel(vesselId))
        {
            if (VesselId != null)
                LoadVesselPerformanceAndCii();
            Show();
        }

        public int? Id => VesselId;

        public bool ReadOnly
        {
            get => IsReadOnly;
            set => IsReadOnly = value;
        }

        /// <summary>
        /// Raised when the vessel is saved, with the vessel saved.
        /// </summary>
        public event EventHandler<Types.VesselData> Updated
        {
            add => OnSaved += value;
            remove => OnSaved -= value;
        }
    

        /// <summary>
        /// The dialog over the owner, on the vessel.
        /// </summary>
        public VesselDialog(Window owner, Types.VesselData vessel, bool isReadOnly)
            : this(new WindowPosition(owner, WindowStartupLocation.CenterOwner), vessel, isReadOnly)
        {
        }

        public Types.VesselData VesselData => Item;

        public int? vesselId => VesselId;

        /// <summary>
        /// Opens the dialog of <paramref name="vessel" /> over <paramref name="owner" />; it tells
        /// <see cref="Saved" /> of each save.
        /// </summary>
        public static VesselDialog Show(Window owner, Types.VesselData vessel, bool isReadOnly)
        {
            var dialog = new VesselDialog(new WindowPosition(owner, WindowStartupLocation.CenterOwner), vessel, isReadOnly);
            dialog.VesselSaved += (sender, savedVessel) => dialog.Saved?.Invoke();
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// Raised each time the dialog saves the vessel.
        /// </summary>
        public event Action Saved;

        /// <summary>
        /// The vessel the dialog shows.
        /// </summary>
        public object ViewData => DataContext;

        /// <summary>
        /// The vessel of the dialog as the vessel editors offer it.
        /// </summary>
        public Types.VesselItem VesselItem => Item == null ? null : new Types.VesselItem
        {
            Id = Item.VesselId ?? Item.Id,
            Name = Item.Name,
            VesselName = Item.Name,
            Dwt = Item.Dwt,
            Grt = Item.Grt,
        };

        public Types.LaycanItem LaycanItem => Item?.Laycan;

        /// <summary>
        /// A dialog of the vessel read (see the constructor taking the vessel itself), with the
        /// performance and CII read with it.
        /// </summary>
        public VesselDialog(WindowPosition windowPosition, ReadVesselResponse response, Action<int?, Types.VesselData> saved, bool isReadOnly)
            : this(windowPosition, response?.Vessel, saved, isReadOnly)
        {
            if (VesselId != null && response != null)
                LoadVesselPerformanceAndCii(response.CreateVesselPerformance(), response.CreateVesselPerformedOperationInfos(), response.CreateVesselCii(), response.CreateCiiPeriodItems());
        }

        /// <summary>
        /// A dialog of the vessel, owned by the window given, that can be edited.
        /// </summary>
        public VesselDialog(Window owner, Types.VesselData vessel)
            : this(owner, vessel, false)
        {
        }

        /// <summary>
        /// Whether the dialog opens on the vessel management.
        /// </summary>
        public bool IsStartManage { get; set; }

        /// <summary>
        /// Raised when the vessel is saved from the vessel management (as <see cref="VesselSaved" />).
        /// </summary>
        public event EventHandler<Types.VesselData> VesselManagerSaved
        {
            add => VesselSaved += value;
            remove => VesselSaved -= value;
        }
        public static VesselDialog Load(WindowPosition windowPosition, Types.VesselData vessel, bool isEditable) =>
            CreateContractVesselDialog(windowPosition, vessel, !isEditable);


        /// <summary>
        /// Whether the dialog was opened to manage the vessel by hand (from the CII section's vessel
        /// manager link).
        /// </summary>
        public bool IsManualMode
        {
            get => IsStartManage;
            set => IsStartManage = value;
        }


        private bool closeOnSave;

        /// <summary>
        /// Whether the dialog closes once it has saved the vessel.
        /// </summary>
        public bool CloseOnSave
        {
            get => closeOnSave;
            set
            {
                if (value && !closeOnSave)
                    VesselSaved += (sender, savedVessel) => { if (closeOnSave) Close(); };
                closeOnSave = value;
            }
        }

        /// <summary>
        /// The dialog stays open after it saves the vessel: only OK or Cancel close it.
        /// </summary>
        public void DoNotClose() => CloseOnSave = false;

        /// <summary>
        /// Raised when the dialog closes confirmed (OK after a successful save).
        /// </summary>
        public event Action Confirmed;

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            if (!e.Cancel && DialogResult == true)
                Confirmed?.Invoke();
        }

        public VesselDialogSetter VesselDialogSetter => new VesselDialogSetter(this);

        /// <summary>
        /// The dialog's result; setting it ends the dialog, also one shown modeless (as the vessel list
        /// shows it), which WPF gives no result and which is closed instead.
        /// </summary>
        public new bool? DialogResult
        {
            get => base.DialogResult;
            set => SetDialogResult(value);
        }

        /// <summary>
        /// Hands the tabs' events to the dialog's handlers of them, once the tabs are built.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            ucVesselDetail.CiiEditValueChanged += UcVessel_CiiEditValueChanged;
            ucVesselDetail.HyperLinkClick += UcVesselDetail_HyperLinkClick;
            ucVesselPerformance.ReloadClick += BtnLoadVesselPerformance_Click;
            ucVesselPerformance.CiiEditValueChanged += UcVessel_CiiEditValueChanged;
            ucVesselCii.ModifyVesselDetailClick += UcVesselCii_ModifyVesselDetailClick;
        }

        internal void ShowVessel(Types.VesselData vessel)
        {
            Item = vessel?.Clone() ?? new Types.VesselData();
            DataContext = Item;
        }

        /// <summary>
        /// A dialog of the vessel read, over <paramref name="owner" /> (see the constructor taking
        /// a window position).
        /// </summary>
        public VesselDialog(Window owner, ReadVesselResponse response, Action<int?, Types.VesselData> saved, bool isReadOnly)
            : this(new WindowPosition(owner, WindowStartupLocation.CenterOwner), response, saved, isReadOnly)
        {
        }
    }
}

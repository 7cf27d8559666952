/*
 * Shows AIS vessel details in one shared floating window, placed just beside a point in an owner
 * window. The first show creates the instance; later shows reuse it, swapping in the new vessel,
 * owner, position and callback before filling the labels in code. A user close only hides the
 * window and runs the callback. Only the owner's closing clears the shared instance and lets the
 * window really close. While the owner is locked, the dialog is disabled.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Components;
using Jaldevo.Tramper.Core;
using Jaldevo.Tramper.Converters.Monitor;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Dialogs.Monitor
{
    public partial class AisVesselInfoDialog
    {
        #region - Variables -
        /// <summary>
        /// The shared instance. ParentWindow_Closing clears it, so the next show builds a new
        /// window.
        /// </summary>
        private static AisVesselInfoDialog? dialog;
        /// <summary>
        /// ParentWindow_Closing sets this so that BaseWindow_Closing lets the close go through
        /// instead of hiding.
        /// </summary>
        private bool isRealClose;

        /// <summary> 현재 Ais Vessel Info </summary>
        public virtual AisVessel? Vessel { get; private set; }
        #endregion

        #region - Events -
        private event Action? callback;
        #endregion
        #region - Ctors -
        private AisVesselInfoDialog(AisVessel vessel)
        {
            InitializeComponent();
            Vessel = vessel;
        }
        #endregion
        #region - Functions -
        /// <summary>
        /// The vessel reaches the constructor only on the first call. Every call overwrites Vessel
        /// afterwards.
        /// </summary>
        public static void ShowVesselInfoDialog(AisVessel vessel, WindowPosition windowPosition, Action callback)
        {
            if (dialog is null)
                dialog = new AisVesselInfoDialog(vessel);

            dialog.SetOwner(windowPosition.Owner as Window);
            // Offsets by 10 pixels, or uses 0 when WindowPoint is null. For example, the point
            // (200,150) gives Left 210 and Top 160.
            dialog.Left = windowPosition.WindowPoint?.X + 10 ?? 0;
            dialog.Top = windowPosition.WindowPoint?.Y + 10 ?? 0;

            dialog.Topmost = true;
            dialog.Vessel = vessel;
            // Assigning the same instance again would not change DataContext, so it is cleared
            // first to make bindings refresh for the new vessel.
            dialog.DataContext = null;
            dialog.DataContext = dialog;
            dialog.SetAisFieldValue();
            // Keeps only the latest caller's callback. Without this, each show would add another
            // subscriber.
            dialog.callback = null;
            dialog.callback += callback;
            dialog.Show();
        }

        public static void CloseInfoDialog()
        {
            if (dialog is null)
                return;

            dialog.Close();
        }

        private void SetAisFieldValue()
        {
            TimeSpan referenceSpan = ConfigurationManager.GetTypeTimeSpan();

            lbVesselName.Content = Vessel!.PresentVesselName;
            lbCallSign.Content = Vessel!.CallSign;
            lbMMSI.Content = Vessel!.MMSI;
            lbIMO.Content = Vessel!.IMOString;
            lbFlag.Content = Vessel!.CountryCd;
            lbType.Content = Vessel!.ObjectTypeName;
            // The cast truncates and N0 groups thousands, so 45210.7 shows as "45,210" under a
            // comma-grouping culture. A null value shows as empty.
            lbDwt.Content = Vessel!.DeadWeight == null ? string.Empty : $"{(int)Vessel!.DeadWeight:N0}";
            lbDraft.Content = Vessel!.Draft;
            lbSpeed.Content = Vessel!.Speed;
            lbPosition.Content = StringConverter.LatLonToString(Coordinate.Scale7ToDegrees(Vessel!.Latitude),
                                                                Coordinate.Scale7ToDegrees(Vessel!.Longitude), false, false);
            lbCaptainEta.Content = new ReportTimeStringConverter().Convert(new[] { Vessel!.CaptainETA, referenceSpan }, null, null, null);
            lbReceived.Content = new ReportTimeStringConverter().Convert(new[] { Vessel!.Received, referenceSpan }, null, null, null);
            lbStatus.Content = Vessel.AisStatus;
            lbDestination.Content = Vessel.DestName;
        }
        #endregion

        #region - EventHandlers -
        private void ImgClose_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Close();
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                DragMove();
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void ParentWindow_LockedChanged(object sender, EventArgs e)
        {
            var @base = (BaseWindow)sender;
            // The dialog is disabled for as long as the owner is locked.
            IsEnabled = @base.IsLocked == false;
        }

        private void SetOwner(Window? owner)
        {
            // Throws for a null owner or one that is not a BaseWindow.
            if (owner is not BaseWindow @base)
                throw new ArgumentException(nameof(owner));

            // Unhooks the previous owner so the reused dialog stops reacting to that owner's lock
            // and close events.
            if (Owner is not null)
            {
                ((BaseWindow)Owner).LockedChanged -= ParentWindow_LockedChanged;
                ((BaseWindow)Owner).Closing -= ParentWindow_Closing;
            }

            @base.LockedChanged += ParentWindow_LockedChanged;
            @base.Closing += ParentWindow_Closing;

            Owner = owner;
        }

        private void ParentWindow_Closing(object? sender, CancelEventArgs e)
        {
            // The flag and the cleared instance must be set before Close, so the close is not
            // cancelled and the next show starts fresh.
            isRealClose = true;
            dialog = null;
            Close();
        }

        private void BaseWindow_Closing(object? sender, CancelEventArgs e)
        {
            if (isRealClose)
            {
                e.Cancel = false;
            }
            else
            {
                // Hides the window rather than closing it, so the shared instance stays usable.
                this.HideMasking();
                e.Cancel = true;
            }

            // The callback runs whether the window was hidden or really closed.
            if (callback is null)
                return;

            callback();
        }

        private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter closes the window the same way as the close buttons do.
            if (e.Key == Key.Return)
                Close();
        }
        #endregion
    }
}

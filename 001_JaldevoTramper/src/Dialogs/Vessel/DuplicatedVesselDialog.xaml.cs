/*
 * Asks the user how to handle a vessel whose name duplicates an existing one, showing the old and
 * new names. Each of the Skip, Replace and Rename buttons stores its choice in SelectedType and
 * closes with DialogResult true. Escape closes without a choice, so SelectedType keeps its
 * default. UseSameDuplicationHandlingType is a dependency property so markup can bind to it.
 * IsSelectedApplyToAll and DuplicationHandlingType just return it and SelectedType under other
 * names.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// DuplicatedVesselDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DuplicatedVesselDialog : BaseWindow
    {
        /// <summary>
        /// Registered with a default of false, so "apply to all" starts off.
        /// </summary>
        public static readonly DependencyProperty UseSameDuplicationHandlingTypeProperty =
            DependencyProperty.Register("UseSameDuplicationHandlingType", typeof(Boolean), typeof(DuplicatedVesselDialog), new PropertyMetadata(false));

        public DuplicationHandlingType SelectedType { get; private set; }

        public bool UseSameDuplicationHandlingType
        {
            get { return (bool)this.GetValue(UseSameDuplicationHandlingTypeProperty); }
            set { this.SetValue(UseSameDuplicationHandlingTypeProperty, value); }
        }

        public DuplicatedVesselDialog(
              WindowPosition windowPosition
            , string title
            , string vesselName
            , string newVesselName)
        {
            InitializeComponent();

            this.SetWindowPosition(windowPosition);

            this.Title = title;

            this.lVesselName.SetData(vesselName);
            this.lNewVesselName.SetData(newVesselName);
        }

        #region Events
        private void WDuplicatedVessel_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (sender == this.btnSkip)
            {
                this.SelectedType = DuplicationHandlingType.Skip;
            }
            else if (sender == this.btnReplace)
            {
                this.SelectedType = DuplicationHandlingType.Replace;
            }
            else if (sender == this.btnRename)
            {
                this.SelectedType = DuplicationHandlingType.Rename;
            }

            // Set after any of the three branches, so any button routed here closes the dialog
            // with DialogResult true.
            this.DialogResult = true;
        }
        #endregion Events

        /// <summary>
        /// Shortcut constructor that centres the dialog on the given owner window.
        /// </summary>
        public DuplicatedVesselDialog(Window owner, string title, string vesselName, string newVesselName)
            : this(new WindowPosition(owner, WindowStartupLocation.CenterOwner), title, vesselName, newVesselName)
        {
        }

        public bool IsSelectedApplyToAll => UseSameDuplicationHandlingType;

        public DuplicationHandlingType DuplicationHandlingType => SelectedType;
    }
}

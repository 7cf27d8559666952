using DevExpress.Xpf.Core;
using DevExpress.Xpf.Ribbon;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Admin;
using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Admin window.
    /// </summary>
    public partial class AdminWindow : BaseWindow
    {
        /// <summary>
        /// Kept so the Closed handler can mark the same view model inactive that the window was
        /// built with.
        /// </summary>
        private readonly AdminVM ViewModel;

        /// <summary>
        /// Tab changing status.
        /// </summary>
        public static readonly DependencyProperty IsTabChangingProperty = DependencyProperty.Register(nameof(IsLoading), typeof(bool), typeof(AdminWindow));

        /// <summary>
        /// Is tab changing.
        /// </summary>
        public bool IsLoading
        {
            get { return (bool)GetValue(IsTabChangingProperty); }
            set { SetValue(IsTabChangingProperty, value); }
        }

        /// <summary>
        /// Initalize new admin window.
        /// </summary>
        /// <param name="vm">View model.</param>
        /// <param name="windowPosition">Window position to full screen mode.</param>
        public AdminWindow(AdminVM vm, WindowPosition windowPosition)
        {
            InitializeComponent();
            
            // The view model becomes the data context before the window is positioned, so bindings
            // resolve against it from the start.
            DataContext = vm;
            windowPosition.SetWindow(this);
            ViewModel = vm;
        }

        /// <summary>
        /// Load the window from application manager.
        /// </summary>
        /// <param name="windowPosition">Window position to full screen mode.</param>
        /// <returns><see cref="AdminWindow"/></returns>
        public static AdminWindow Load(WindowPosition windowPosition)
        {
            var vm = new AdminVM();
            // The view model is loaded before the window exists, so the window never shows an
            // unloaded view model.
            vm.Load();

            return new AdminWindow(vm, windowPosition);
        }

        private void WAdmin_Closed(object sender, System.EventArgs e) => ViewModel.SetInactive();

        private void BvMain_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            // A null new value, such as when the selection is cleared, is ignored and nothing is
            // refreshed.
            if (e.NewValue == null)
            { return; }

            if (e.NewValue is BackstageTabItem tabItem)
            { RefreshTab(tabItem); }
        }

        private void RefreshTab(BackstageTabItem selectedTab)
        {
            // Set before the refresh and reset in finally, so IsLoading never stays true when a
            // refresh throws.
            IsLoading = true;

            try
            {
                // Only the member and permission tabs are refreshed; any other tab changes nothing
                // but the loading flag.
                if (selectedTab == this.tiMember)
                { mcMembers.Refresh(ViewModel.Member); }
                else if (selectedTab == this.tiPermission)
                { pcPermission.Refresh(ViewModel.Role); }
            }
            finally
            { IsLoading = false; }
        }
    }
}

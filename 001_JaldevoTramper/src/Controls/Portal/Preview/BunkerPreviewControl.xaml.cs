/*
 * Shows a preview of one BunkerItem in a WPF user control. The preview switches between a message
 * and the loaded content. Setting Item fires ItemChanged, which runs RefreshData. A null item
 * restores the default message; otherwise the message is cleared and Load runs through
 * ucIndicator. If Load fails, Unload runs and the exception text is shown. The close button
 * forwards its click to CloseButtonClick subscribers.
 */
using Jaldevo.Tramper.Types.Bunker;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using Jaldevo.Logging;
using Jaldevo.Types.StaticFuncs;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    public partial class BunkerPreviewControl : UserControl
    {
        #region Dependency Properties
        public static readonly DependencyProperty ItemProperty = DependencyProperty.Register(nameof(Item),
                                                                                             typeof(BunkerItem),
                                                                                             typeof(BunkerPreviewControl),
                                                                                             new PropertyMetadata(ItemChanged));

        /// <summary>
        /// Property-changed callbacks must return void, so this is async void; Load failures are
        /// caught inside RefreshData instead of escaping here.
        /// </summary>
        async static void ItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BunkerPreviewControl control)
                await control.RefreshData();
        }

        public BunkerItem Item
        {
            get { return (BunkerItem)GetValue(ItemProperty); }
            set { SetValue(ItemProperty, value); }
        }

        public static readonly DependencyProperty IsCloseButtonVisibleProperty =
                DependencyProperty.Register(nameof(IsCloseButtonVisible), typeof(bool),
                typeof(BunkerPreviewControl),
                new PropertyMetadata(true));

        public bool IsCloseButtonVisible
        {
            get { return (bool)GetValue(IsCloseButtonVisibleProperty); }
            set { SetValue(IsCloseButtonVisibleProperty, value); }
        }
        #endregion

        #region Other
        public event EventHandler CloseButtonClick;
        private readonly string defaultMessage;
        #endregion

        #region Constructor, etc.
        public BunkerPreviewControl()
        {
            // Kept so RefreshData can restore the same text whenever Item becomes null.
            defaultMessage = Strings.RedeliveryPreviewMessage;
            InitializeComponent();
            // Pointing DataContext at the control lets XAML bindings reach Item and
            // IsCloseButtonVisible directly.
            DataContext = this;
            SetMessage(defaultMessage, false);
        }
        
        private async Task Load()
        {
            await ucIndicator.ExecuteActionAsync(() => LifecycleMonitor.DeregisterEventHandler(this));
        }

        private void Unload()
        {
            LifecycleMonitor.DeregisterEventHandler(this);
            ucIndicator.DetachRaisedActions();
        }
        #endregion

        #region Public Methods
        public void ResetScroll()
        {
            // Resets both axes so each newly shown item starts at the top-left.
            svDetail.ScrollToVerticalOffset(0);
            svDetail.ScrollToHorizontalOffset(0);
        }
        #endregion

        #region Private Methods
        private async Task RefreshData()
        {
            if (Item == null)
            {
                SetMessage(defaultMessage, false);
                return;
            }

            // Clears any earlier message before loading; only the catch path passes true, together
            // with the exception text.
            SetMessage(null, false);

            try
            {
                await Load();
            }
            catch (Exception exc)
            {
                // Unload deregisters and detaches the indicator's actions before the failure
                // message replaces the content.
                Unload();
                SetMessage(exc.Message, true);
            }
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            // With no subscribers, the click is simply ignored.
            if (CloseButtonClick == null)
                return;
            CloseButtonClick(this, e);
        }
        #endregion
    }
}

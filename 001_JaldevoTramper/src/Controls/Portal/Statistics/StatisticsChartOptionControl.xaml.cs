/*
 * Code-behind for a chart options panel. Three combo box editors pass the chosen purpose, style
 * and palette to the StatisticsChartVM held in DataContext. Popup editors move keyboard focus
 * onward when their popup closes. Pressing Enter closes an open popup, which raises PopupClosed
 * and so leads to the same focus move. Selection changes raised before an editor is loaded are
 * ignored.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.ViewModel.Statistics;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsChartOptionControl : UserControl
    {
        #region [Fields]

        public event EventHandler UseZoomChanged;

        #endregion [Fields]

        #region [Constructors]

        public StatisticsChartOptionControl()
        {
            InitializeComponent();
        }

        #endregion [Constructors]

        #region [Properties]

        /// <summary>
        /// DataContext is cast on every read, so a DataContext of another type throws
        /// InvalidCastException, and a null DataContext yields null.
        /// </summary>
        private StatisticsChartVM ViewModel { get => (StatisticsChartVM)DataContext; }

        #endregion [Properties]

        #region [Public Methods]

        /// <summary>
        /// Lets the owner open the eExpander section from code.
        /// </summary>
        public void Expand()
        {
            eExpander.IsExpanded = true;
        }

        #endregion [Public Methods]

        #region [PopupEdit Methods]

        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Passing null makes MoveFocusNext start from whichever element currently holds
            // keyboard focus.
            MoveFocusNext(null);
        }

        private void MoveFocusNext(UIElement focused = null)
        {
            // An explicit element wins. Otherwise the focused element is used, and nothing happens
            // if it is not a UIElement, for example a ContentElement.
            UIElement current = focused ?? Keyboard.FocusedElement as UIElement;
            if (current == null)
                return;

            current.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                PopupBaseEdit editor = sender as PopupBaseEdit;
                if (editor == null)
                    return;

                // Enter is consumed only while the popup is open. With the popup closed, the key
                // stays unhandled and reaches other handlers.
                if (editor.IsPopupOpen)
                {
                    editor.ClosePopup();
                    e.Handled = true;
                }
            }
        }

        #endregion [PopupEdit Methods]

        #region [CbeChartPurpose Methods]

        private void CbeChartPurpose_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // EditValueChanged can fire while XAML sets initial values before the editor has
            // loaded, and this guard keeps those values from reaching the view model.
            if (!cbeChartPurpose.IsLoaded)
                return;

            // The cast expects StatisticsChartPurposeType values, and any other type throws
            // InvalidCastException.
            ViewModel.ChooseChartPurposeType((StatisticsChartPurposeType)e.NewValue);
        }

        #endregion [CbeChartPurpose Methods]

        #region [CbeChartStyle Methods]

        private void CbeChartStyle_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!cbeChartStyle.IsLoaded)
                return;

            ViewModel.ChooseChartStyleType((StatisticsChartStyleType)e.NewValue);
        }

        #endregion [CbeChartStyle Methods]

        #region [CbeChartColor Methods]

        private void CbeChartColor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!cbeChartColor.IsLoaded)
                return;

            ViewModel.ChooseChartColorType((StatisticsChartPaletteType)e.NewValue);
        }

        #endregion [CbeChartColor Methods]
    }
}

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Types;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A combo box that picks a bunker type.
    /// </summary>
    public class BunkerTypeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// The grid column whose header holds this combo box.
        /// </summary>
        public ColumnBase Column => GridColumnHeader.GetGridColumn(this);

        /// <summary>
        /// The bunker types offered, as name and bunker type pairs.
        /// </summary>
        public IEnumerable<KeyValuePair<string, BunkerType>> ComboBoxItemsSource
        {
            get => ItemsSource as IEnumerable<KeyValuePair<string, BunkerType>>;
            set => SetItems(value);
        }

        public void SetItems(IEnumerable<KeyValuePair<string, BunkerType>> items)
        {
            DisplayMember = nameof(KeyValuePair<string, BunkerType>.Key);
            ValueMember = nameof(KeyValuePair<string, BunkerType>.Value);
            ItemsSource = items;
        }

        /// <summary>
        /// A key the caller left unhandled opens the drop-down, so typing starts a selection.
        /// </summary>
        public void OpenDropdown(KeyEventArgs e)
        {
            if (e.Handled || IsPopupOpen) return;

            IsPopupOpen = true;
        }

        public void HandleKeyDown(KeyEventArgs e) => OpenDropdown(e);

        public void FilterKeyDown(KeyEventArgs e) => OpenDropdown(e);

        public void ProcessKeyDown(KeyEventArgs e) => OpenDropdown(e);

        /// <summary>
        /// The change of IsKeyboardFocusWithin as a routed event, so that a handler can be set on
        /// the combo box where only routed events may be, as in a style's setter value.
        /// </summary>
        public static readonly RoutedEvent IsKeyboardFocusWithinChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(IsKeyboardFocusWithinChanged), RoutingStrategy.Direct, typeof(DependencyPropertyChangedEventHandler), typeof(BunkerTypeComboBoxEdit));

        public new event DependencyPropertyChangedEventHandler IsKeyboardFocusWithinChanged
        {
            add => AddHandler(IsKeyboardFocusWithinChangedEvent, value);
            remove => RemoveHandler(IsKeyboardFocusWithinChangedEvent, value);
        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnIsKeyboardFocusWithinChanged(e);
            RaiseEvent(new FocusWithinChangedEventArgs(e) { RoutedEvent = IsKeyboardFocusWithinChangedEvent });
        }

        private sealed class FocusWithinChangedEventArgs : RoutedEventArgs
        {
            private readonly DependencyPropertyChangedEventArgs change;

            public FocusWithinChangedEventArgs(DependencyPropertyChangedEventArgs change) => this.change = change;

            protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget) =>
                ((DependencyPropertyChangedEventHandler)genericHandler)(genericTarget, change);
        }
    }
}

/*
 * Holds the fields of a hire statement's new-invoice dialog and tells bindings when each one
 * changes. Set stores a value and notifies under the calling property's name with no equality
 * check, so assigning the same value still notifies. Changing SoaItemType also re-notifies the two
 * title visibilities derived from it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// What the new-invoice dialog of a hire statement asks for.
    /// </summary>
    public class HireSoaInvoiceViewInfo : INotifyPropertyChanged
    {
        private SoaItemType soaItemType;
        private string eachTitle;
        private string fullTitle;
        private string referenceNumber;
        private DateTime? date;
        private DateTime? dueDate;
        private int? bankAccountId;

        public event PropertyChangedEventHandler PropertyChanged;

        public SoaItemType SoaItemType
        {
            get => soaItemType;
            set
            {
                Set(ref soaItemType, value);
                OnPropertyChanged(nameof(EachTitleVisibility));
                OnPropertyChanged(nameof(FullTitleVisibility));
            }
        }

        /// <summary>
        /// Only Hire shows the per-item title and only Bunker shows the full title; every other
        /// type collapses both.
        /// </summary>
        public Visibility EachTitleVisibility => SoaItemType == SoaItemType.Hire ? Visibility.Visible : Visibility.Collapsed;

        public Visibility FullTitleVisibility => SoaItemType == SoaItemType.Bunker ? Visibility.Visible : Visibility.Collapsed;

        public string EachTitle { get => eachTitle; set => Set(ref eachTitle, value); }

        public string FullTitle { get => fullTitle; set => Set(ref fullTitle, value); }

        public string ReferenceNumber { get => referenceNumber; set => Set(ref referenceNumber, value); }

        public DateTime? Date { get => date; set => Set(ref date, value); }

        public DateTime? DueDate { get => dueDate; set => Set(ref dueDate, value); }

        public int? BankAccountId { get => bankAccountId; set => Set(ref bankAccountId, value); }

        /// <summary>
        /// CallerMemberName fills in the property name, so each setter calls Set without naming
        /// itself.
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            OnPropertyChanged(propertyName);
        }

        private void OnPropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

using System;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The date and time before and after a change in a <see cref="UtcDateTimeEdit" />.
    /// </summary>
    public class DateTimeChangeEventArgs : EventArgs
    {
        public DateTimeChangeEventArgs(DateTime? oldValue, DateTime? newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public DateTime? OldValue { get; }

        public DateTime? NewValue { get; set; }

        public DateTime? DateTime { get => NewValue; set => NewValue = value; }

        public double? TimeZoneOffset { get; set; }

        public DateTime? Value { get => NewValue; set => NewValue = value; }

        public DateTime? NewDateTime { get => NewValue; set => NewValue = value; }

        public DateTime? OlderDate => OldValue;

        /// <summary>
        /// The time entered.
        /// </summary>
        public DateTime? Time => NewValue;

        /// <summary>
        /// Puts <paramref name="value" /> into the editor in place of the time entered.
        /// </summary>
        public void UpdateEditorValue(DateTime? value) => NewValue = value;

        public DateTime? Date => NewValue;
    }
}

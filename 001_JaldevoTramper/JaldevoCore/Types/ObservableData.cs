/*
 * A base for bindable data objects. Properties store through SetField, which compares values with
 * the default equality comparer and raises PropertyChanged only on a real change. The overloads
 * take the property name from the caller, from a lambda, or explicitly, with an option to stay
 * silent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Jaldevo.Types
{
    /// <summary>
    /// Base of the data classes that tell bindings when a property changes.
    /// </summary>
    public class ObservableData : INotifyPropertyChanged, ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns false and raises nothing when the new value equals the stored one, so setting
        /// the same value twice notifies only once.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The lambda must be a bare member access such as () =&gt; Name; any other body makes the
        /// cast throw.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, Expression<Func<T>> propertyExpression)
        {
            return SetField(ref field, value, ((MemberExpression)propertyExpression.Body).Member.Name);
        }

        /// <summary>
        /// Sets the field under the given property name; the change is announced only when <paramref name="notify" /> is set.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, bool notify, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;
            if (notify)
            {
                OnPropertyChanged(propertyName);
            }
            return true;
        }

        public virtual object Clone()
        {
            var clone = (ObservableData)MemberwiseClone();
            // Clearing the event keeps the original's subscribers from hearing changes made to the
            // clone.
            clone.PropertyChanged = null;
            return clone;
        }
    }
}

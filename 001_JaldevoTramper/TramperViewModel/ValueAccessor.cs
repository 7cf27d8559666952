/*
 * Wraps a getter and a setter delegate so that Value reads and writes state held elsewhere. Each
 * access calls a delegate and nothing is cached. A null delegate fails only when it is used.
 */
using System;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// Reads and writes a value kept elsewhere.
    /// </summary>
    public class ValueAccessor<T>
    {
        private readonly Func<T> getter;
        private readonly Action<T> setter;

        public ValueAccessor(Func<T> getter, Action<T> setter)
        {
            this.getter = getter;
            this.setter = setter;
        }

        public T Value
        {
            get => getter();
            set => setter(value);
        }
    }
}

/*
 * Maps an interface to a factory and builds the service on request; only the operation workbook
 * repository is registered.
 */
using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Gives the service registered for an interface.
    /// </summary>
    public static class DependencyService
    {
        private static readonly Dictionary<Type, Func<object>> factories = new Dictionary<Type, Func<object>>
        {
            { typeof(IOperationWorkbookRepository), () => new OperationWorkbookRepository() },
        };

        /// <summary>
        /// Each call builds a new instance, and an unregistered type throws
        /// InvalidOperationException named by the type.
        /// </summary>
        public static T Get<T>() where T : class =>
            factories.TryGetValue(typeof(T), out var factory) ? (T)factory() : throw new InvalidOperationException(typeof(T).FullName);
    }
}

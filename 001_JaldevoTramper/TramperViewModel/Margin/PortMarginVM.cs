using System;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    /// <summary>
    /// What the sea, idle and work margin view models of every route share: the ports, the margin of
    /// the window and whether the ports may be changed.
    /// </summary>
    public abstract class PortMarginVM<TPort> where TPort : RoutePortItem
    {
        protected bool canModify;

        public abstract ObservableCollection<TPort> PortItems { get; }

        public double Margin { get; set; }

        /// <summary>
        /// Gives every port that uses the margin the margin of the window.
        /// </summary>
        protected void SetMargin(Action<TPort> set)
        {
            SetMargin(port => port.UseMargin, set);
        }

        protected void SetMargin(Func<TPort, bool> usesMargin, Action<TPort> set)
        {
            foreach (var port in PortItems)
            {
                if (usesMargin(port))
                {
                    set(port);
                }
            }
        }
    }
}

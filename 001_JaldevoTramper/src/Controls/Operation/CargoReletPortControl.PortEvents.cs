/*
 * Exposes the control's port events (arrival, departure, port changing, changed and deleting, link
 * start, sub rate click) through custom add and remove accessors that keep subscribers in delegate
 * fields of the partial class. Every accessor goes through two shared helpers, which update the
 * field with a compare-and-swap retry loop so that concurrent subscribe and unsubscribe calls do
 * not overwrite each other.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Dialogs.Operation;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Extensions;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// CargoReletPortControl.xaml 的交互逻辑
    /// </summary>
    public partial class CargoReletPortControl : UserControl
    {
        public event EventHandler SubCpLdRateClick
        {
            add { AttachHandler(ref subCpLdRateClickHandler, value); }
            remove { DetachHandler(ref subCpLdRateClickHandler, value); }
        }
        /// <summary>
        /// 到港事件
        /// </summary>
        public event EventHandler ArrivalClick
        {
            add { AttachHandler(ref arrivalEditHandler, value); }
            remove { DetachHandler(ref arrivalEditHandler, value); }
        }
        /// <summary>
        /// 离港事件
        /// </summary>
        public event EventHandler DepartureClick
        {
            add { AttachHandler(ref departureEditHandler, value); }
            remove { DetachHandler(ref departureEditHandler, value); }
        }

        /// <summary>
        /// 选中的港口即将发生改变
        /// </summary>
        public event EventHandler PortChanging
        {
            add { AttachHandler(ref portChangingHandler, value); }
            remove { DetachHandler(ref portChangingHandler, value); }
        }

        /// <summary>
        /// 选中的港口发生改变
        /// </summary>
        public event EventHandler PortChanged
        {
            add { AttachHandler(ref portChangedHandler, value); }
            remove { DetachHandler(ref portChangedHandler, value); }
        }

        /// <summary>
        /// 选中的港口即将删除
        /// </summary>
        public event EventHandler PortDeleting
        {
            add { AttachHandler(ref portDeletingHandler, value); }
            remove { DetachHandler(ref portDeletingHandler, value); }
        }

        /// <summary>
        /// 开始连接联程运输港口
        /// </summary>
        public event EventHandler StartPortLink
        {
            add { AttachHandler(ref arrivalChangedHandler, value); }
            remove { DetachHandler(ref arrivalChangedHandler, value); }
        }

        /// <summary>
        /// Builds a new invocation list from a snapshot of the field and publishes it only if the
        /// field still holds that snapshot; otherwise it retries with the value another thread
        /// stored.
        /// </summary>
        private static void AttachHandler(ref EventHandler field, EventHandler value)
        {
            EventHandler current = field;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
                // CompareExchange returns the field's value from before the call, so a result
                // equal to previous means the swap happened and the loop ends.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Mirrors AttachHandler with Delegate.Remove, using the same retry loop.
        /// </summary>
        private static void DetachHandler(ref EventHandler field, EventHandler value)
        {
            EventHandler current = field;
            EventHandler previous;
            do
            {
                previous = current;
                // Takes out the last occurrence of value and returns null once the list is empty,
                // so the field goes back to null after the final unsubscribe; an absent handler
                // leaves the list unchanged.
                EventHandler reduced = (EventHandler)Delegate.Remove(previous, value);
                current = Interlocked.CompareExchange(ref field, reduced, previous);
            }
            while (current != previous);
        }
    }
}

/*
 * Exposes the control's click and row-move events through explicit add and remove accessors, each
 * keeping its subscribers in one backing multicast delegate field. Subscribing folds a handler
 * into that field's invocation list and unsubscribing takes it out, so raising an event runs
 * whatever the field holds at that moment.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Estimation
{
	#region #VoyagePortControl
    public partial class VoyagePortControl : UserControl
    {
        #region Events
        public event EventHandler ToDistanceClick
        {
            // Delegate.Combine returns the other operand when one is null, so the first subscriber
            // becomes the field's value as is. Subscribing the same handler twice puts it in the
            // list twice, and it then runs twice.
            add { distanceClickHandler = (EventHandler)Delegate.Combine(distanceClickHandler, value); }
            // Delegate.Remove drops only the last matching entry and returns the list unchanged if
            // the handler was never added. Removing the last subscriber sets the field back to
            // null.
            remove { distanceClickHandler = (EventHandler)Delegate.Remove(distanceClickHandler, value); }
        }

        public event EventHandler ToOperationClick
        {
            add { operationClickHandler = (EventHandler)Delegate.Combine(operationClickHandler, value); }
            remove { operationClickHandler = (EventHandler)Delegate.Remove(operationClickHandler, value); }
        }

        public event EventHandler ClearClick
        {
            add { clearClickHandler = (EventHandler)Delegate.Combine(clearClickHandler, value); }
            remove { clearClickHandler = (EventHandler)Delegate.Remove(clearClickHandler, value); }
        }

        /// <summary>
        /// The backing field is appendClickHandler; raising AppendClick must invoke it.
        /// </summary>
        public event EventHandler AppendClick
        {
            add { appendClickHandler = (EventHandler)Delegate.Combine(appendClickHandler, value); }
            remove { appendClickHandler = (EventHandler)Delegate.Remove(appendClickHandler, value); }
        }

        public event EventHandler InsertClick
        {
            add { insertClickHandler = (EventHandler)Delegate.Combine(insertClickHandler, value); }
            remove { insertClickHandler = (EventHandler)Delegate.Remove(insertClickHandler, value); }
        }

        /// <summary>
        /// RemoveClick is stored in removeClickHandler.
        /// </summary>
        public event EventHandler RemoveClick
        {
            add { removeClickHandler = (EventHandler)Delegate.Combine(removeClickHandler, value); }
            remove { removeClickHandler = (EventHandler)Delegate.Remove(removeClickHandler, value); }
        }

        /// <summary>
        /// FocusedRowMove uses its own delegate type, so its backing field focusedRowMoveHandler must
        /// stay typed as FocusedRowMoveHandler for the casts to succeed.
        /// </summary>
        public event FocusedRowMoveHandler FocusedRowMove
        {
            // The cast back is needed because Combine and Remove return the base Delegate type.
            add { focusedRowMoveHandler = (FocusedRowMoveHandler)Delegate.Combine(focusedRowMoveHandler, value); }
            remove { focusedRowMoveHandler = (FocusedRowMoveHandler)Delegate.Remove(focusedRowMoveHandler, value); }
        }
        #endregion
    }
	#endregion
}

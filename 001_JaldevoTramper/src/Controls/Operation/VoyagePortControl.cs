/*
 * Declares the control's public events and keeps each one's subscriber list in its own delegate
 * field, updated without locks. Each add and remove accessor takes a snapshot of the field and
 * builds a new combined or reduced delegate from it. It then publishes that delegate with
 * Interlocked.CompareExchange and retries whenever another thread changed the field in between.
 * Every event repeats the same loop and differs only in its field and delegate type.
 */
using DevExpress.Xpf.Grid;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Core;
using System.Windows.Threading;
using DevExpress.Xpf.Editors.Popups;
using System.Xml.Serialization;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Controls.Balancing;
using System.Runtime.CompilerServices;

namespace Jaldevo.Tramper.Controls.Operation
{
	/// <summary>
	/// Логика взаимодействия для VoyagePortControl.xaml
	/// </summary>
	public partial class VoyagePortControl : UserControl
	{
		/// <summary>
		/// Subscriptions go through a compare-and-swap loop, so concurrent add and remove calls
		/// from several threads never lose a handler.
		/// </summary>
		public event EventHandler ToDistanceClick
		{
			add
			{
				// Read the field once here; each retry reuses the value that CompareExchange
				// returned instead of reading the field again.
				EventHandler current = toDistanceClickHandler;
				EventHandler original;
				do
				{
					original = current;
					// Delegate.Combine builds a new delegate and leaves original untouched. When
					// original is null the result is just value, and a null value returns
					// original. Adding the same handler twice gives two entries, so it runs twice.
					EventHandler combined = (EventHandler)Delegate.Combine(original, value);
					// The combined delegate is written only if the field still holds original, and
					// the value actually found is returned. For example, if the field held h1 but
					// another thread stored h1+h2 first, the returned h1+h2 differs from original,
					// so the loop retries and builds h1+h2+value.
					current = System.Threading.Interlocked.CompareExchange(ref toDistanceClickHandler, combined, original);
				}
				while (current != original);
			}
			remove
			{
				EventHandler current = toDistanceClickHandler;
				EventHandler original;
				do
				{
					original = current;
					// Delegate.Remove drops the last occurrence of value. If value was never
					// added, original comes back unchanged and the swap succeeds without a change.
					// Removing the only handler yields null, leaving the field empty.
					EventHandler reduced = (EventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref toDistanceClickHandler, reduced, original);
				}
				while (current != original);
			}
		}

		/// <summary>
		/// Same lock-free pattern as ToDistanceClick, applied to clearClickHandler.
		/// </summary>
		public event EventHandler ClearClick
		{
			add
			{
				EventHandler current = clearClickHandler;
				EventHandler original;
				do
				{
					original = current;
					EventHandler combined = (EventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref clearClickHandler, combined, original);
				}
				while (current != original);
			}
			remove
			{
				EventHandler current = clearClickHandler;
				EventHandler original;
				do
				{
					original = current;
					EventHandler reduced = (EventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref clearClickHandler, reduced, original);
				}
				while (current != original);
			}
		}

		/// <summary>
		/// Same pattern for appendClickHandler; a duplicate subscription needs a matching number of
		/// removals.
		/// </summary>
		public event EventHandler AppendClick
		{
			add
			{
				EventHandler current = appendClickHandler;
				EventHandler original;
				do
				{
					original = current;
					EventHandler combined = (EventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref appendClickHandler, combined, original);
				}
				while (current != original);
			}
			remove
			{
				EventHandler current = appendClickHandler;
				EventHandler original;
				do
				{
					original = current;
					EventHandler reduced = (EventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref appendClickHandler, reduced, original);
				}
				while (current != original);
			}
		}

		/// <summary>
		/// Same pattern for insertClickHandler.
		/// </summary>
		public event EventHandler InsertClick
		{
			add
			{
				EventHandler current = insertClickHandler;
				EventHandler original;
				do
				{
					original = current;
					EventHandler combined = (EventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref insertClickHandler, combined, original);
				}
				while (current != original);
			}
			remove
			{
				EventHandler current = insertClickHandler;
				EventHandler original;
				do
				{
					original = current;
					EventHandler reduced = (EventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref insertClickHandler, reduced, original);
				}
				while (current != original);
			}
		}

		/// <summary>
		/// Same pattern for removeClickHandler.
		/// </summary>
		public event EventHandler RemoveClick
		{
			add
			{
				EventHandler current = removeClickHandler;
				EventHandler original;
				do
				{
					original = current;
					EventHandler combined = (EventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref removeClickHandler, combined, original);
				}
				while (current != original);
			}
			remove
			{
				EventHandler current = removeClickHandler;
				EventHandler original;
				do
				{
					original = current;
					EventHandler reduced = (EventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref removeClickHandler, reduced, original);
				}
				while (current != original);
			}
		}

		/// <summary>
		/// Uses the FocusedRowMoveHandler delegate type rather than EventHandler, but the retry
		/// loop is identical.
		/// </summary>
		public event FocusedRowMoveHandler FocusedRowMove
		{
			add
			{
				FocusedRowMoveHandler current = focusedRowMoveHandler;
				FocusedRowMoveHandler original;
				do
				{
					original = current;
					// The cast is needed because Delegate.Combine returns the base Delegate type,
					// and CompareExchange requires the field's exact type.
					FocusedRowMoveHandler combined = (FocusedRowMoveHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref focusedRowMoveHandler, combined, original);
				}
				while (current != original);
			}
			remove
			{
				FocusedRowMoveHandler current = focusedRowMoveHandler;
				FocusedRowMoveHandler original;
				do
				{
					original = current;
					FocusedRowMoveHandler reduced = (FocusedRowMoveHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref focusedRowMoveHandler, reduced, original);
				}
				while (current != original);
			}
		}

		/// <summary>
		/// Same lock-free pattern for arrivalCalendarClickHandler.
		/// </summary>
		public event EventHandler ArrivalCalendarClick
		{
			add
			{
				EventHandler current = arrivalCalendarClickHandler;
				EventHandler original;
				do
				{
					original = current;
					EventHandler combined = (EventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref arrivalCalendarClickHandler, combined, original);
				}
				while (current != original);
			}
			remove
			{
				EventHandler current = arrivalCalendarClickHandler;
				EventHandler original;
				do
				{
					original = current;
					// Delegate.Remove returns null once no handlers remain, and that null is what
					// gets stored back.
					EventHandler reduced = (EventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref arrivalCalendarClickHandler, reduced, original);
				}
				while (current != original);
			}
		}
	}
}

/*
 * Exposes seven events of the port control whose add and remove accessors route each subscriber to
 * its own delegate field through two shared helpers. The helpers update the field with a
 * compare-and-swap retry loop, so subscriptions made from several threads at once are not lost.
 */
using System;
using System.Threading;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
	public partial class TimeCharterPortControl : UserControl
	{
		public event EventHandler PortChanged
		{
			add { CombineHandler(ref portChangedHandler, value); }
			remove { RemoveHandler(ref portChangedHandler, value); }
		}

		public event EventHandler StartPortLink
		{
			add { CombineHandler(ref linkRequested, value); }
			remove { RemoveHandler(ref linkRequested, value); }
		}

		public event EventHandler PortLinkClick
		{
			add { CombineHandler(ref gridRowChangedHandler, value); }
			remove { RemoveHandler(ref gridRowChangedHandler, value); }
		}

		public event EventHandler PortUnlinkClick
		{
			add { CombineHandler(ref portUnlinkHandler, value); }
			remove { RemoveHandler(ref portUnlinkHandler, value); }
		}

		public event EventHandler InsertRowLinkedRangeClick
		{
			add { CombineHandler(ref insertConfirmedHandler, value); }
			remove { RemoveHandler(ref insertConfirmedHandler, value); }
		}

		public event EventHandler SeaMarginClick
		{
			// Subscribers to this event are stored in insertPortHandler.
			add { CombineHandler(ref insertPortHandler, value); }
			remove { RemoveHandler(ref insertPortHandler, value); }
		}

		public event EventHandler IdleMarginClick
		{
			add { CombineHandler(ref idleMarginHandler, value); }
			remove { RemoveHandler(ref idleMarginHandler, value); }
		}

		private static void CombineHandler(ref EventHandler field, EventHandler value)
		{
			EventHandler current = field;
			EventHandler original;
			do
			{
				original = current;
				EventHandler combined = (EventHandler)Delegate.Combine(original, value);
				// The write happens only if field still holds original; otherwise the newer value
				// is returned and the loop rebuilds the combined delegate from it.
				current = Interlocked.CompareExchange(ref field, combined, original);
			}
			while (current != original);
		}

		private static void RemoveHandler(ref EventHandler field, EventHandler value)
		{
			EventHandler current = field;
			EventHandler original;
			do
			{
				original = current;
				// Delegate.Remove yields null when the last handler goes and the unchanged list
				// when value was never added; either result goes through the same swap loop.
				EventHandler removed = (EventHandler)Delegate.Remove(original, value);
				current = Interlocked.CompareExchange(ref field, removed, original);
			}
			while (current != original);
		}
	}
}

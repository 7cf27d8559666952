/*
 * Holds one grid row of the split dialog, a port and a quantity, each set through the base
 * SetField.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Dialogs
{
	public class DivideDischargingPortViewItem : ObservableData
	{
		#region Fields

		private IPort? port;
		private double? quantity;

		#endregion

		#region Properties

		public IPort? Port {
			get => port;
			set => SetField(ref port, value);
		}

		public double? Quantity {
			get => quantity;
			set => SetField(ref quantity, value);
		}

		#endregion

		#region Overrides of ObservableData

		public override object Clone() {
			var clone =(DivideDischargingPortViewItem) base.Clone();
			// After the base clone, the port is replaced with its own clone; the quantity is a
			// nullable value and needs no extra step.
			clone.Port = (IPort?)(port?.Clone());
			return clone;
		}

		#endregion
	}
}

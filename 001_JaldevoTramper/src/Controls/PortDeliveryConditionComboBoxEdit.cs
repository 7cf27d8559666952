/*
 * Editable combo box preset with four delivery-condition strings; typed text auto-completes
 * against them, and Enter adds new text as an item.
 */
using DevExpress.Xpf.Editors;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls
{
	/// <summary>
	/// The list is built in the constructor, so each instance gets its own list.
	/// </summary>
	public class PortDeliveryConditionComboBoxEdit : ComboBoxEdit
	{
		public PortDeliveryConditionComboBoxEdit()
		{
			AutoComplete = true;
			IsTextEditable = true;
			AddItemOnEnter = true;
			ItemsSource = new List<string>
			{
				CallSigns05.aysw,
				CallSigns05.bbrv,
				CallSigns05.bbrt,
				CallSigns05.bbrn
			};
		}
	}
}

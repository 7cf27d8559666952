/*
 * Editable combo box preset with three redelivery-condition strings, auto-completing typed text
 * and adding it as an item on Enter.
 */
using DevExpress.Xpf.Editors;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls
{
	public class PortRedeliveryConditionComboBoxEdit : ComboBoxEdit
	{
		public PortRedeliveryConditionComboBoxEdit()
		{
			AutoComplete = true;
			IsTextEditable = true;
			AddItemOnEnter = true;
			ItemsSource = new List<string>
			{
				CallSigns06.awvr,
				CallSigns06.ayyh,
				CallSigns06.ayyn
			};
		}
	}
}

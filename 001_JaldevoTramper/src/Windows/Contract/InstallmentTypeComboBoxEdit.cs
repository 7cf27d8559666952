/*
 * DevExpress combo box listing the Activity and Fixture sheet types; each item shows the enum's
 * name as text and yields the enum value.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Windows.Contract
{
	public class InstallmentTypeComboBoxEdit : ComboBoxEdit
	{
		public InstallmentTypeComboBoxEdit() : base()
		{
			// Lets the user clear the selection back to null.
			AllowNullInput = true;
			DisplayMember = nameof(KeyValuePair<string, SheetType>.Key);
			ValueMember = nameof(KeyValuePair<string, SheetType>.Value);
			ItemsSource = new[]
			{
				new KeyValuePair<string, SheetType>(SheetType.Activity.ToString(), SheetType.Activity),
				new KeyValuePair<string, SheetType>(SheetType.Fixture.ToString(), SheetType.Fixture),
			};
		}
	}
}

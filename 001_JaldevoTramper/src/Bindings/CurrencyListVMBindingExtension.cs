/*
 * Binding whose source is the currency list from the client's file data, fetched when the binding
 * is built. It is always one-way.
 */
using Jaldevo.Tramper.Client;
using Jaldevo.Tramper.ViewModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;

namespace Jaldevo.Tramper.Bindings
{
	public class CurrencyListVMBindingExtension: Binding
	{
		public CurrencyListVMBindingExtension()
		{
			Initialize();
		}

		public CurrencyListVMBindingExtension(string path) : base(path)
		{
			Initialize();
		}

		private void Initialize()
		{
			// In the designer the source is null, so client data is not read there.
			Source = DesignerProperties.GetIsInDesignMode(new DependencyObject()) ? null : TramperRes.Instance.ClientData.Client.GetFileData().CurrencyList;
			Mode = BindingMode.OneWay;
		}
	}
}

using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using DevExpress.Xpf.Editors;

using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Dialogs.Currency;

/// <summary> Логика взаимодействия для CurrencyDialog.xaml </summary>
public partial class CurrencyDialog : BaseWindow
{
	/// <summary> Данные по валюте. </summary>
	public CurrencyData Data { get; private set; }

	/// <summary> Данные для View. </summary>
	public CurrencyDialogViewData ViewData { get; private set; }

	/// <summary> Данные о курсах валют. </summary>
	private readonly ICurrencyRateGetter currencyRateGetter;

	/// <summary> Данные о курсах валют. </summary>
	private CurrencyRateData currencyRateData;

	/// <inheritdoc cref="CurrencyDialog"/>
	public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register(
		nameof (MinValue), typeof (decimal?), typeof (CurrencyDialog), new PropertyMetadata (decimal.Zero));

	/// <inheritdoc cref="CurrencyDialog"/>
	public decimal? MinValue { get => (decimal?)GetValue (MinValueProperty); set => SetValue (MinValueProperty, value); }

	/// <inheritdoc cref="CurrencyDialog"/>
	public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register(
		nameof (MaxValue), typeof (decimal?), typeof (CurrencyDialog), new PropertyMetadata (null));

	/// <inheritdoc cref="CurrencyDialog"/>
	public decimal? MaxValue { get => (decimal?)GetValue (MaxValueProperty); set => SetValue (MaxValueProperty, value); }

	/// <summary> Конструктор. </summary>
	public CurrencyDialog (
		CurrencyData data,
		ICurrencyRateGetter currencyRateGetter,
		WindowPosition windowPosition)
	{
		InitializeComponent();

		this.currencyRateGetter = currencyRateGetter;
		// The dialog cannot work without rate data, so construction fails when the getter has
		// none.
		currencyRateData = currencyRateGetter.GetCurrencyRateData() ?? throw new InvalidOperationException();
		ViewData = new CurrencyDialogViewData (data, currencyRateData);

		windowPosition.ApplyTo (this);
		// Data keeps the caller's value until OK is pressed; Cancel and Escape leave it unchanged.
		Data = data;
	}

	/// <summary> Применяет обновленные данные о курсах валют. </summary>
	private void UpdateCurrencyRateData (CurrencyRateData previousData, CurrencyRateData updatedData)
	{
		currencyRateData = updatedData;
		// Update receives the previous rate data, so it must run before ViewData.CurrencyRateData
		// is replaced with the new data.
		ViewData.Update (previousData, updatedData);
		ViewData.CurrencyRateData = updatedData;
	}

	#region События

	private void WCurrencyDialog_KeyDown (object sender, KeyEventArgs e)
	{
		if (e.Key == Key.Escape)
		{
			Close();
		}
	}

	/// <summary> Обрабатывает событие Click на кнопке добавления еще одной валюты. </summary>
	private void CurrencyDialog_AddCurrencyBtnClick (object sender, System.EventArgs e)
	{
		// When the rates are not updated, the current data, view and focus stay as they are.
		if (!currencyRateGetter.ShowCurrencyRateDialog (this))
		{
			return;
		}

		// The current field is passed as the previous data before UpdateCurrencyRateData
		// overwrites it.
		UpdateCurrencyRateData (currencyRateData, currencyRateGetter.GetCurrencyRateData());
		spInputAmount.Focus();
	}

	/// <summary> Обрабатывает событие Click на кнопке Ok. </summary>
	private void BtnOk_Click (object sender, RoutedEventArgs e)
	{
		// Only a multi-currency entry returns the rate and converted amount with the input amount.
		Data = ViewData.IsMultiCurrency ? new FullCurrencyData (ViewData.InputAmount, ViewData.OutputRate, ViewData.OutputAmount) : new CurrencyData (ViewData.InputAmount);
		this.DialogResult = true;
	}

	/// <summary> Обрабатывает событие Click на кнопке Cancel. </summary>
	private void BtnCancel_Click (object sender, RoutedEventArgs e)
	{
		this.DialogResult = false;
	}

	/// <summary> Обрабатывает событие EditValueChanged на SpinEdit ввода. </summary>
	private void SpInputAmount_EditValueChanged (object sender, EditValueChangedEventArgs e)
	{
		if (ViewData.IsMultiCurrency)
		{
			// The converted amount is the entered amount divided by the rate, e.g. 100 / 2.5 = 40.
			// A null value or a null rate makes the result null.
			ViewData.OutputAmount = (double?)e.NewValue / ViewData.OutputRate;
		}
	}

	/// <summary> Обрабатывает событие EditValueChanged на ComboBoxEdit валюты. </summary>
	private void CbeSelectedCurrency_EditValueChanged (object sender, EditValueChangedEventArgs e)
	{
		if (e.NewValue is string selectedCurrency)
		{
			// The main currency is the one the rate data is expressed in; choosing it clears the
			// rate and converted amount.
			ViewData.IsMultiCurrency = selectedCurrency != currencyRateData.Currency;
			if (ViewData.IsMultiCurrency)
			{
				var currencyRateItem = currencyRateData.Rates.FirstOrDefault(item => item.Currency == selectedCurrency);
				// A currency missing from the rate list gives a null rate, so the converted amount
				// is also null.
				ViewData.OutputRate = currencyRateItem?.Rate;
				if (ViewData.InputAmount.HasValue)
				{
					double outputAmountInMainCurrency = ViewData.InputAmount.Value;
					ViewData.OutputAmount = ViewData.OutputRate.HasValue ?
						outputAmountInMainCurrency / ViewData.OutputRate.Value :
						null;
				}
			}
			else
			{
				ViewData.OutputRate = null;
				ViewData.OutputAmount = null;
			}
		}
		else
		{
			if (e.NewValue == null)
			{
				var ctl = sender as CurrencyComboBoxEdit;
				// A cleared selection is replaced by the first non-empty item, searched from the
				// previous value.
				ctl?.SetFirstNotEmptyItem((string?)e.OldValue);
			}
		}
	}

	/// <summary> Обрабатывает событие PreviewKeyDown на SpinEdit или ComboBox. </summary>
	private void CurrencyDialog_PreviewKeyDown (object sender, KeyEventArgs e)
	{
		if (sender == cbeSelectedCurrency)
		{
			cbeSelectedCurrency.ProcessEnterKey (e, null, spInputAmount);
		}
		else if (sender == spInputAmount)
		{
			spInputAmount.ProcessEnterKey (e, cbeSelectedCurrency, btnOk);
		}
		else if (sender == btnOk && e.Key != Key.Escape)
		{
			// Escape is not handled here so that it reaches the window's KeyDown handler and
			// closes the dialog.
			btnOk.ProcessEnterKey (e, spInputAmount, btnCancel);
		}
		else if (sender == btnCancel && e.Key != Key.Escape)
		{
			btnCancel.ProcessEnterKey (e, btnOk, null);
		}
	}

	#endregion


	/// <summary> An amount the dialog converts along with the price; null converts the price only. </summary>
	public double? Amount { get; set; }

	/// <summary> The currency data chosen, the same as <see cref="Data"/>. </summary>
	public CurrencyData CurrencyData => Data;

	/// <summary> Shows the dialog modally and runs <paramref name="onOk"/> when it is closed with OK. </summary>
	public bool? ShowDialog (Action onOk)
	{
		bool? result = ShowDialog();
		if (result == true)
			onOk?.Invoke();
		return result;
	}
}

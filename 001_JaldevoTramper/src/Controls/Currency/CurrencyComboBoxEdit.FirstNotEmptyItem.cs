using System.Collections;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Currency
{
    public partial class CurrencyComboBoxEdit
    {
        /// <summary>
        /// Puts back <paramref name="previousValue" />, or the first item that is not empty when it is empty.
        /// </summary>
        public void SetFirstNotEmptyItem(string previousValue)
        {
            EditValue = string.IsNullOrEmpty(previousValue)
                ? (ItemsSource as IEnumerable)?.Cast<object>().FirstOrDefault(item => !string.IsNullOrEmpty(item?.ToString()))
                : previousValue;
        }
    }
}

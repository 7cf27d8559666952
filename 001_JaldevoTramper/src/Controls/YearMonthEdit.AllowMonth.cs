namespace Jaldevo.Tramper.Controls
{
    public partial class YearMonthEdit
    {
        /// <summary>
        /// Without months the value stands for a whole year: it is moved to January of its year.
        /// </summary>
        private void OnAllowMonthChanged()
        {
            if (!AllowMonth && EditValue is System.DateTime value)
            {
                EditValue = new System.DateTime(value.Year, 1, 1);
            }
        }
    }
}

/*
 * Chooses the editor template for a DevExpress grid edit cell from the row's brokerage type, so
 * the rate column shows a unit-rate or a percent-rate editor; both templates are assigned as
 * properties, usually from XAML.
 */
namespace Jaldevo.Tramper.Windows.Brokerage
{
    #region Using Directives
    using System.Windows;
    using System.Windows.Controls;
    using DevExpress.Xpf.Grid;
    using Jaldevo.Tramper.ViewModel.Brokerage;
    #endregion using Directives

    public class BrokerageViewRateTemplateSelector : DataTemplateSelector
    {
        #region DataTemplates

        public DataTemplate PercentRate { get; set; }
        public DataTemplate UnitRate { get; set; }

        #endregion DataTemplates

        public override DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            var editGridCellData = item as EditGridCellData;
            if (editGridCellData != null)
            {
                var parameter = editGridCellData.RowData.Row;
                var rowDate = parameter as VoyageCargoReletBrokerageViewItem;
                if (rowDate != null)
                {
                    // Only a brokerage type whose integer value is 1 gets the unit template; every
                    // other value falls through to percent.
                    if ((int)rowDate.BrokerageType == 1)
                    {
                        return this.UnitRate;
                    }

                    return this.PercentRate;
                }
            }

            // Non-edit cells and rows of other item types use the base selector's default.
            return base.SelectTemplate(item, container);
        }
    }
}

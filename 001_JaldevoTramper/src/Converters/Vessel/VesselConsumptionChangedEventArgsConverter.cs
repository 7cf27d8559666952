/*
 * Packs a grid cell value change into a named tuple of row, column field name and new value for
 * the message parameter.
 */
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Converters.Vessel
{
    /// <summary>
    /// ※BunkerSupplyGridの値変更通知メッセージに渡すマルチデータを作成するコンバータ
    /// 渡したデータに応じたエディタをBunkerSupplyGridにBindingしている
    /// </summary>
    public class VesselConsumptionChangedEventArgsConverter : EventArgsConverterBase<CellValueChangedEventArgs>
    {
        protected override object Convert(object sender, CellValueChangedEventArgs args)
        {
            // GetListIndexByRowHandle turns the view's row handle into the index in the bound
            // source list, so sorting or grouping the grid does not change the row number passed
            // on.
            return (row: args.Source.Grid.GetListIndexByRowHandle(args.RowHandle), propertyName: args.Column.FieldName, value: args.Value);
        }
    }
}

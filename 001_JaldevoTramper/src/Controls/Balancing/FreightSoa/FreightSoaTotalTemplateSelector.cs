/*
 * Chooses a cell template for a grid's total columns from the column's field name. "showType",
 * "totalDebit" and "totalCredit" map to the Type, Debit and Credit templates, and any other field
 * name falls through to Description.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    public class FreightSoaTotalTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Type { get; set; }

        public DataTemplate Debit { get; set; }

        public DataTemplate Credit { get; set; }

        public DataTemplate Description { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Items that are not grid column data go to the base selector, which returns null.
            GridColumnData data = item as GridColumnData;
            if (data != null)
            {
                string fieldName = data.Column.FieldName;
                if (fieldName == "showType")
                {
                    return this.Type;
                }
                if (fieldName == "totalDebit")
                {
                    return this.Debit;
                }
                if (fieldName == "totalCredit")
                {
                    return this.Credit;
                }
                // Catch-all, so a column with an unlisted field name gets the Description
                // template.
                return this.Description;
            }
            return base.SelectTemplate(item, container);
        }
    }
}

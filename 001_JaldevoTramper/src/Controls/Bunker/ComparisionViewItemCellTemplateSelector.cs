/*
 * Chooses a grid cell template from the runtime type of the cell's value: strings get
 * TextCellTemplate and any other value gets NumberCellTemplate. Both templates are set from
 * outside, typically in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public class ComparisionViewItemCellTemplateSelector :
        DataTemplateSelector
    {
        public DataTemplate NumberCellTemplate
        {
            get;
            set;
        }

        public DataTemplate TextCellTemplate
        {
            get;
            set;
        }

        #region Methods

        public override DataTemplate SelectTemplate(
            object item, DependencyObject container)
        {
            var cellData = item as GridCellData;
            if (cellData != null)
            {
                // A null value is not a string, so it gets NumberCellTemplate.
                if ((cellData.Value is string))
                {
                    // text cell type
                    return TextCellTemplate;
                }
                else
                {
                    // numeric cell type
                    return NumberCellTemplate;
                }
            }

            // Items that are not GridCellData get null, so the default template applies.
            return null;
        }

        #endregion Methods
    }
}

/*
 * Builds a tooltip panel explaining an EU ETS allowance figure for a vessel item or workbook item.
 * It computes a unit allowance and a discount rate from the item's emission and allowance totals,
 * and returns null when either cannot be computed. It then lays three label/value rows into a
 * three-column grid inside a left-aligned StackPanel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Ets;

namespace Jaldevo.Tramper.Converters.Ets
{
    public class EuEtsAllowanceTooltipConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Convert always computes the figures from the item itself rather than from manual
            // values.
            if (value is VesselEuEtsItem vesselEuEtsItem)
                return GetTooltip(vesselEuEtsItem, useManualInput: false, null, null);

            if (value is VesselEuEtsWorkbookItem vesselEuEtsWorkbookItem)
                return GetTooltip(vesselEuEtsWorkbookItem, useManualInput: false, null, null);

            return null;
        }

        private StackPanel GetTooltip(EuEtsItem item, bool useManualInput = false, double? manualUnitAllowance = null, double? manualDiscountRate = null)
        {
            double? unitAllowance = null;
            double? discountRate = null;

            if (item == null)
                return null;

            if (useManualInput)
            {
                unitAllowance = manualUnitAllowance;
                discountRate = manualDiscountRate;
            }
            else
            {
                // A null or non-positive total emission fails this check, so both figures stay
                // null and no tooltip is shown.
                if (item.GhgEmissionInTonne?.TotalEmissionInTonne > 0)
                {
                    // Example: a TotalAllowance of 150 over a TotalEmission of 100 gives 1.5. A
                    // null AllowancesForCo2 leaves this null.
                    unitAllowance = item.AllowancesForCo2?.TotalAllowance / item.GhgEmissionInTonne?.TotalEmissionInTonne;

                    if (item.GhgEmissionInTonne?.TotalCo2EmissionInTonne > 0)
                    {
                        // Example: a TotalEmission of 100 and a TotalCo2Emission of 80 give 0.75 -
                        // 1.25 = -0.5. If the CO2 total is not positive, the rate stays null.
                        discountRate = 0.75 - (item.GhgEmissionInTonne?.TotalEmissionInTonne / item.GhgEmissionInTonne?.TotalCo2EmissionInTonne);
                    }
                }
                else
                {
                    unitAllowance = null;
                    discountRate = null;
                }
            }

            // Both figures are required; if either is missing, the converter returns null instead
            // of a partial tooltip.
            if (unitAllowance == null || discountRate == null)
            {
                return null;
            }

            // Produces "#,0.000000": thousands separators and six decimals, so 1.5 prints as
            // "1.500000".
            var format = "#,0." + new string('0', 6);

            Grid grid = GetGrid();
            // Rows are filled 2, 1, 0, so the computed unit allowance appears at the top and the
            // total allowance at the bottom. This row shows TotalAllowance, not the per-tonne
            // value.
            SetTooltipRow(grid, 2, "+ 허용배출권 단가 : ", "$ " + (item.AllowancesForCo2?.TotalAllowance ?? 0).ToString(format));
            // The discount rate is concatenated with default ToString formatting, not the
            // six-decimal format.
            SetTooltipRow(grid, 1, "+ 할인율 : ", "% " + discountRate);
            SetTooltipRow(grid, 0, "= 선박 유류비 환급산정 단가 : ", "$ " + (unitAllowance ?? 0).ToString(format));

            StackPanel result = new StackPanel
            {
                HorizontalAlignment = HorizontalAlignment.Left
            };
            result.Children.Add(grid);

            return result;
        }

        /// <summary>
        /// Three columns: an auto label column, a fixed 20-pixel gap, and an auto value column. The
        /// three auto rows match row indexes 0–2 used by SetTooltipRow.
        /// </summary>
        private Grid GetGrid()
        {
            Grid grid = new();
            grid.HorizontalAlignment = HorizontalAlignment.Left;

            // 세 개의 열을 정의합니다
            grid.ColumnDefinitions.Add(
                new ColumnDefinition
                {
                    Width = GridLength.Auto
                }
            );
            grid.ColumnDefinitions.Add(
                new ColumnDefinition
                {
                    Width = new GridLength(20)
                }
            );
            grid.ColumnDefinitions.Add(
                new ColumnDefinition
                {
                    Width = GridLength.Auto
                }
            );
            // 여러 행을 정의합니다
            grid.RowDefinitions.Add(
                new RowDefinition
                {
                    Height = GridLength.Auto
                }
            );
            grid.RowDefinitions.Add(
                new RowDefinition
                {
                    Height = GridLength.Auto
                }
            );
            grid.RowDefinitions.Add(
                new RowDefinition
                {
                    Height = GridLength.Auto
                }
            );

            return grid;
        }

        /// <summary>
        /// Places a left-aligned label in column 0 and a right-aligned value in column 2, leaving
        /// column 1 as an empty spacer. Calling it twice for the same row would overlap the text
        /// blocks.
        /// </summary>
        private void SetTooltipRow(Grid tooltipGrid, int row, string title, string value)
        {
            TextBlock leftTextBlock = new TextBlock();
            leftTextBlock.HorizontalAlignment = HorizontalAlignment.Left;
            Grid.SetColumn(leftTextBlock, 0);
            Grid.SetRow(leftTextBlock, row);

            TextBlock rightTextBlock = new TextBlock
            {
                HorizontalAlignment = HorizontalAlignment.Right
            };
            Grid.SetColumn(rightTextBlock, 2);
            Grid.SetRow(rightTextBlock, row);
            leftTextBlock.Text = title;
            rightTextBlock.Text = value;
            tooltipGrid.Children.Add(leftTextBlock);
            tooltipGrid.Children.Add(rightTextBlock);
        }

        /// <summary>
        /// The tooltip is display-only, so write-back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

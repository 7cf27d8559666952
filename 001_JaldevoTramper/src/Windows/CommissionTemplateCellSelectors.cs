#region

using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Types;

#endregion

namespace Jaldevo.Tramper.Windows
{
	/// <summary>
	///     Класс, селектор представлений ячеек таблицы расценок комиссионного вознаграждения грузового агента
	///     Используется в XAML
	/// </summary>
	public class CargoCommissionRateCellTemplateSelector : DataTemplateSelector
	{
		/// <summary>
		///     Расценка
		///     Используется в коде c-xaml
		/// </summary>
		public DataTemplate RateCellTemplate { get; set; }

		/// <summary>
		///     Процентная расценка
		///     Используется в коде c-xaml
		/// </summary>
		public DataTemplate PercentRateCellTemplate { get; set; }

		/// <summary>
		///     Расценка за единицу
		///     Используется в коде c-xaml
		/// </summary>
		public DataTemplate UnitRateCellTemplate { get; set; }

		/// <summary>
		///     Получает шаблон данных с учетом конкретного элемента данных и типа контейнера данных.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="container"></param>
		/// <returns></returns>
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			var cellData = item as GridCellData;

			// Items that are not grid cells, or rows of another type, fall back to the base
			// selector, which yields no template.
			if (cellData is not {Row: CommissionViewItem commissionVM})
				return base.SelectTemplate(item, container);

			// Any type other than Unit or Percent, including undefined enum values, gets the plain
			// rate cell.
			return commissionVM.Type switch
			       {
				       CommissionRateType.Unit    => UnitRateCellTemplate,
				       CommissionRateType.Percent => PercentRateCellTemplate,
				       _                          => RateCellTemplate,
			       };
		}
	}


	public class PortCommissionAccountCellTemplateSelector : DataTemplateSelector
	{
		/// <summary>
		///     Обычная ячейка - счет
		///     Используется в коде c-xaml
		/// </summary>
		public DataTemplate AccountCellTemplate { get; set; }

		/// <summary>
		///     Ячейка комиссионного рассчетного счета
		///     Используется в коде c-xaml
		/// </summary>
		public DataTemplate CommissionAccountCellTemplate { get; set; }

		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			var cellData = item as GridCellData;

			if (cellData is not {Row: CommissionViewItem vm})
				return base.SelectTemplate(item, container);

			// Both Row and RowData.Row must match. The cell uses the CommissionViewItem for the
			// dues account and the CommissionVM for the commission type, and either mismatch falls
			// back to the base selector.
			if (cellData.RowData.Row is not CommissionVM commissionVm)
				return base.SelectTemplate(item, container);

			// The commission account cell is shown only when no commission type is set and a port
			// dues account exists. Every other case gets the ordinary account cell.
			if (commissionVm.CommissionTypeNumber is CommissionType.None
			 && vm.PortDuesAccount != null)
				return CommissionAccountCellTemplate;

			return AccountCellTemplate;
		}
	}
}

/*
 * Supplies XAML helpers for the off-hire list screen: two converters and a template selector for
 * the total summary row of a DevExpress grid. Both converters return themselves from ProvideValue,
 * so each can be written inline in a binding, and both reject ConvertBack, so they only work one
 * way. The selector picks one of six templates from the summary column's field name.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs.Operation
{
	/// <summary>
	/// Off-Hire List의 Title Converter
	/// </summary>
	public partial class OffHireListTitleConverter : MarkupExtension, IMultiValueConverter
	{
		#region public 메소드 ...

		/// <summary>
		/// Always throws, so a binding that uses this converter must stay one-way; a two-way
		/// binding would fail when the target value changes.
		/// </summary>
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion
		#region override 메소드 ...

		/// <summary>
		/// Returning the instance itself lets XAML write the converter inline in a binding without
		/// declaring it as a resource.
		/// </summary>
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		#endregion
	}

	/// <summary>
	/// Off-Hire 리스트화면 복사버튼 표시 컨버터
	/// </summary>
	public partial class OffHireListCopyFromButtonConverter : MarkupExtension, IValueConverter
	{
		#region public 메소드 ...

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion
		#region override 메소드 ...

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		#endregion
		#region 내부 메소드 ...

        /// <summary>
        /// Swaps time-charter-in and time-charter-out; every other type gives null, which callers
        /// must read as having no opposite.
        /// </summary>
        internal static CharterPartyType? GetOppositeCharterPartyType(CharterPartyType type)
        {
            switch (type)
            {
                case CharterPartyType.TimeCharterIn: return CharterPartyType.TimeCharterOut;
                case CharterPartyType.TimeCharterOut: return CharterPartyType.TimeCharterIn;
                default: return null;
            }
        }

		#endregion
	}

	/// <summary>
	/// Off-Hire Total Summary의 Template Selector
	/// </summary>
	public class OffHireTotalSummaryItemTemplateSelector : DataTemplateSelector
	{
		#region public 속성 ...

		public DataTemplate DurationTemplate { get; set; }

		public DataTemplate NetHireTemplate { get; set; }

		public DataTemplate CevTemplate { get; set; }

		public DataTemplate BunkerPriceTemplate { get; set; }

		public DataTemplate OtherTemplate { get; set; }

		public DataTemplate TotalTemplate { get; set; }

		#endregion public 속성 ...
        #region override 메소드 ...

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			var columnData = item as GridColumnData;
			if (columnData != null)
			{
				// Field names are matched against Summary.Base property names through nameof, so
				// renaming a property keeps its case in step. Unmatched names and items that
				// aren't GridColumnData fall through to the base selector.
				var fieldName = columnData.Column.FieldName;
				switch (fieldName)
				{
					case nameof(Summary.Base.OffHireDurationSummary): return DurationTemplate;
					case nameof(Summary.Base.OffHireNetHireBalanceSummary): return NetHireTemplate;
					case nameof(Summary.Base.OffHireCevSummary): return CevTemplate;
					case nameof(Summary.Base.OffHireBunkerPriceSummary): return BunkerPriceTemplate;
					case nameof(Summary.Base.OffHireOtherSummary): return OtherTemplate;
					case nameof(Summary.Base.OffHireTotalSummary): return TotalTemplate;
				}
			}

			return base.SelectTemplate(item, container);
		}

		#endregion
	}
}

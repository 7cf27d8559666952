/*
 * Two combo-box editors that fill their drop-down lists in their constructors. The first lists
 * StatisticsPeriodType values directly. The second pairs display strings with period values, so
 * the text is shown and the enum becomes the edit value.
 */
using System.Collections.Generic;
using System.Security.Permissions;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Controls.Portal.Balancing;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public class StatisticsPeriodTypeComboBoxEdit: ComboBoxEdit
	{
		public StatisticsPeriodTypeComboBoxEdit()
		{
			// A new list is built for each control instance, so instances never share one
			// ItemsSource collection.
			ItemsSource = GetPeriodTypes();
		}
		/// <summary>
		/// List order is the order shown in the drop-down; Yearly is offered here but not by
		/// the search-type list below.
		/// </summary>
		static internal IEnumerable<StatisticsPeriodType> GetPeriodTypes()
		{
			var result = new List<StatisticsPeriodType>();
			result.Add(StatisticsPeriodType.Yearly);
			result.Add(StatisticsPeriodType.Monthly);
			result.Add(StatisticsPeriodType.Daily);
			result.Add(StatisticsPeriodType.YearToDate);
			return result;
		}
	}
	public class StatisticsPeriodSearchTypeComboBoxEdit : ComboBoxEdit
	{
		public StatisticsPeriodSearchTypeComboBoxEdit()
		{
			ItemsSource = GetPeriodSearchTypes();

			// These name the Key and Value properties of KeyValuePair, so each string is displayed
			// and its StatisticsPeriodType is the selected value.
			DisplayMember = "Key";
			ValueMember = "Value";
		}
		static internal IEnumerable<KeyValuePair<string, StatisticsPeriodType>> GetPeriodSearchTypes()
		{
			var result = new List<KeyValuePair<string, StatisticsPeriodType>>();
			result.Add(new KeyValuePair<string, StatisticsPeriodType>("เดือน", StatisticsPeriodType.Monthly));
			result.Add(new KeyValuePair<string, StatisticsPeriodType>("รายวัน", StatisticsPeriodType.Daily));
			result.Add(new KeyValuePair<string, StatisticsPeriodType>("เดือนถึงปัจจุบัน", StatisticsPeriodType.YearToDate));
			return result;
		}
	}
}

/*
 * Print-time event handlers and small helpers for the time-charter bunker simulation report. Each
 * cell handler casts the sender to a report control and reads the current row of its detail band
 * as the expected view item type. If either is missing, it returns and leaves the cell as it is;
 * otherwise it passes the control, the report and the row to helpers that set backgrounds, borders
 * and values. Most handlers keep each control's Text and Tag in step, and some read Tag first to
 * get the bound value. In the EU-ETS table, a port name or allowance image repeated on consecutive
 * rows is blanked, and period cells are blanked on aggregate rows.
 */
using System.ComponentModel;

using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;

using Jaldevo.App.Report;
using Jaldevo.Types;

using Jaldevo.Tramper.Properties;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Tramper.ViewModel.TcOut;

/// <summary>
/// 定期傭船ＢＵＮＫＥＲ　試算レポート
/// </summary>
public partial class BunkerSimulatorReport : XtraReport, IReport
{
	#region プライベートメソッド

	/// <summary>
	/// 会社情報を印刷オプションに従って整える
	/// </summary>
	/// <param name="option">印刷オプション</param>
	/// <param name="info"></param>
	/// <param name="accessLabel">見出し</param>
	private void ApplyPersonalOptions (Jaldevo.Tramper.Types.Option.PersonalOptions option, Jaldevo.Tramper.Types.PersonalInfo info, string accessLabel)
	{
		CaptionHolder holder = default;
		holder.Caption = accessLabel;

		// FormatPortLabel takes the holder by ref, so the cell below gets holder.Caption after
		// that call, which need not equal accessLabel.
		this.DisplayName = FormatPortLabel (ref holder);
		ValueCell.Tag = holder.Caption;
		ValueCell.Text = holder.Caption;
		// The company name from info is used unless it is null or empty; then the one from
		// option.Info is used, so an empty info.CompanyName with option name "A" prints "A".
		SetCompanyName (string.IsNullOrEmpty (info.CompanyName) ? option.Info.CompanyName : info.CompanyName);
	}

	/// <summary>
	/// 文字列を設定する。
	/// </summary>
	/// <param name="control">対象コントロール</param>
	/// <param name="text">文字列</param>
	private void SetControlText (XRControl control, string text)
	{
		// Tag is overwritten with the same string, so a handler that later reads Tag sees text,
		// not the original bound value.
		control.Text = text;
		control.Tag = text;
	}

	/// <summary>
	/// 港費用区分に応じた画像を取得する。
	/// </summary>
	/// <param name="option">港費用区分</param>
	/// <param name="discharging">揚地かどうか</param>
	/// <param name="both">積地・揚地の両方かどうか</param>
	/// <returns>画像</returns>
	private ImageSource GetAllowanceImage (PortAllowanceOption option, bool discharging, bool both)
	{
		// For Auto, both takes precedence over discharging: both=false and discharging=true gives
		// the discharge image, both=true always gives the both image. An enum value not listed
		// returns null, so no image is shown.
		switch (option)
		{
			case PortAllowanceOption.Auto:
				if (both)
				{
					return new ImageSource (Resources.AllowanceBoth);
				}
				return new ImageSource (discharging ? Resources.AllowanceDischarge : Resources.AllowanceLoad);
			case PortAllowanceOption.Load:
				return new ImageSource (Resources.AllowanceLoad);
			case PortAllowanceOption.Discharge:
				return new ImageSource (Resources.AllowanceDischarge);
			case PortAllowanceOption.Both:
				return new ImageSource (Resources.AllowanceBoth);
			default:
				return null;
		}
	}
	#endregion

	#region イベントハンドラ

	/// <summary>
	/// 船型クラスを設定する。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void ApplyCiiVesselType (object sender, CancelEventArgs e)
	{
		XRControl label = sender as XRControl;

		// Tag carries the bound CiiVesselType; after conversion SetControlText replaces it with a
		// string, so a repeat call on the same control finds no CiiVesselType and leaves the text
		// unchanged.
		if (( label != null) &&
			( label.Tag is CiiVesselType type))
		{
			SetControlText (label, TypesHelper.FromCiiVesselType (type));
		}
	}

	/// <summary>
	/// 港明細のセルを整える。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void PortItemChanged (object sender, CancelEventArgs e)
	{
		// The binding is passed by ref through background, borders and value, in that order, so a
		// helper sees fields set by an earlier one.
		PortBinding binding = default;

		binding.Report = this;
		binding.Cell = sender as XRControl;
		if (binding.Cell == null)
		{
			return;
		}
		// Without a current row of the port view item type, the cell keeps its designer state.
		binding.PortViewItem = PortDetailBand.GetCurrentRow () as TimeCharterOutBunkerSimulatorPortViewItem;
		if (binding.PortViewItem == null)
		{
			return;
		}
		SetCellBackground (binding.PortViewItem.Item, ref binding);
		StyleRowBorders (binding.PortViewItem.Item, ref binding);
		FillCellValue (binding.PortViewItem.Item, ref binding);
	}

	/// <summary>
	/// 港明細のフッタを整える。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void PortSelectionChanged (object sender, CancelEventArgs e)
	{
		// Same pattern as the port detail cells, but for the footer helpers.
		PortSelectionState state = default;

		state.Report = this;
		state.Cell = sender as XRControl;
		if (state.Cell == null)
		{
			return;
		}
		state.PortViewItem = PortDetailBand.GetCurrentRow () as TimeCharterOutBunkerSimulatorPortViewItem;
		if (state.PortViewItem == null)
		{
			return;
		}
		SetFooterBackground (state.PortViewItem.Item, ref state);
		StyleFooterBorders (state.PortViewItem.Item, ref state);
		FillFooterCell (state.PortViewItem.Item, ref state);
	}

	/// <summary>
	/// 燃料価格明細のセルを整える。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void PriceItemChanged (object sender, CancelEventArgs e)
	{
		PriceBinding binding = new PriceBinding ();

		binding.Control = sender as XRControl;
		binding.OwnerReport = this;
		if (binding.Control == null)
		{
			return;
		}
		binding.Price = PriceDetailBand.GetCurrentRow () as BunkerSimulatorPriceViewItem;
		if (binding.Price == null)
		{
			return;
		}
		// The price cell is formatted before its border is applied, both by the binding's own
		// methods.
		binding.FormatPriceCell (binding.Price.Item);
		binding.ApplyBorder (binding.Price.Item);
	}

	/// <summary>
	/// 排出量明細のセルを整える。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void EmissionItemChanged (object sender, CancelEventArgs e)
	{
		EmissionBinding binding = new EmissionBinding ();

		binding.Cell = sender as XRControl;
		binding.Report = this;
		if (binding.Cell == null)
		{
			return;
		}
		binding.ViewItem = EmissionDetailBand.GetCurrentRow () as BunkerSimulatorEmissionViewItem;
		if (binding.ViewItem == null)
		{
			return;
		}
		// Emission cells get two border passes in this order and no value formatting here.
		binding.ApplyEmissionBorders (binding.ViewItem.Item);
		binding.ApplyCellBorders (binding.ViewItem.Item);
	}

	/// <summary>
	/// 消費量明細のセルを整える。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void ConsumptionItemChanged (object sender, CancelEventArgs e)
	{
		ConsumptionBinding binding = new ConsumptionBinding ();

		binding.Cell = sender as XRControl;
		binding.Report = this;
		if (binding.Cell == null)
		{
			return;
		}
		binding.ViewItem = ConsumptionDetailBand.GetCurrentRow () as BunkerSimulatorConsumptionViewItem;
		// Consumption cells only get a border, and ApplyBorderIfLast decides whether the row
		// qualifies.
		if (binding.ViewItem != null)
		{
			binding.ApplyBorderIfLast ();
		}
	}

	/// <summary>
	/// ＥＵ－ＥＴＳ明細の港名を印刷する。前の行と同じ港は空欄にする。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void EtsCellFormatting (object sender, CancelEventArgs e)
	{
		XRTableCell cell = sender as XRTableCell;
		EuEtsViewItem item;

		if (cell == null)
		{
			return;
		}
		item = DetailBand.GetCurrentRow () as EuEtsViewItem;
		if (item == null)
		{
			return;
		}

		IPort port = item.PortItem.Port;
		// The previous row is compared by reference, so only the same PortItem object counts as a
		// repeat; two visits to one port held in different PortItem objects both print the name.
		object previous = DetailBand.GetPreviousRow ();

		cell.Text = (port != null) ? PortFormatter.Format (port, false, false) : null;
		// The CurrentRowIndex check keeps the first row, and so the first row of each new page
		// run, from being compared with anything.
		if (( DetailBand.CurrentRowIndex != 0) &&
			( previous is EuEtsViewItem previousItem) &&
			object.ReferenceEquals (item.PortItem, previousItem.PortItem))
		{
			cell.Text = string.Empty;
		}
		// Tag follows Text, including the blank case.
		cell.Tag = cell.Text;
	}

	/// <summary>
	/// ＥＵ－ＥＴＳ期の区分を印刷する。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void EtsPeriodTypeFormatting (object sender, CancelEventArgs e)
	{
		XRTableCell cell = sender as XRTableCell;

		if (( cell != null) &&
			( cell.Tag is Jaldevo.Tramper.Types.EuEtsPeriodType period))
		{
			// SubTotal and Total rows print nothing; every other period prints its enum name, and
			// Tag then holds that string instead of the enum.
			if (( period == Jaldevo.Tramper.Types.EuEtsPeriodType.SubTotal) ||
				( period == Jaldevo.Tramper.Types.EuEtsPeriodType.Total))
			{
				cell.Text = string.Empty;
			}
			else
			{
				cell.Text = period.ToString ();
			}
			cell.Tag = cell.Text;
		}
	}

	/// <summary>
	/// ＥＵ－ＥＴＳ明細に港費用区分の画像を印刷する。前の行と同じ港は画像を消す。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void EtsImageFormatting (object sender, CancelEventArgs e)
	{
		XRControl control = sender as XRControl;
		EuEtsViewItem item;
		object previous;

		if (control == null)
		{
			return;
		}
		item = DetailBand.GetCurrentRow () as EuEtsViewItem;
		if (item == null)
		{
			return;
		}
		// The image goes to ChartPictureBox, not to the sender, and it is set before the first-row
		// return so the first row always shows an image.
		ChartPictureBox.ImageSource = GetAllowanceImage (item.PortItem.AllowanceOption, item.PortItem.IsDischarge, item.PortItem.IsBoth);
		previous = DetailBand.GetPreviousRow ();
		if (DetailBand.CurrentRowIndex == 0)
		{
			return;
		}
		if (( previous is EuEtsViewItem previousItem) &&
			object.ReferenceEquals (item.PortItem, previousItem.PortItem))
		{
			// A row with the same PortItem object as the row before gets no image, so each port
			// shows its image once.
			ChartPictureBox.ImageSource = null;
		}
	}

	/// <summary>
	/// 表の行を整える。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void BindTableRow (object sender, CancelEventArgs e)
	{
		RowContext context = default;

		context.Report = this;
		context.TableRow = sender as XRTableRow;
		// Senders that are not table rows are ignored.
		if (context.TableRow != null)
		{
			StyleSubtotalRow (ref context);
		}
	}

	/// <summary>
	/// ＥＵ－ＥＴＳ期の名称を集計行では空欄にする。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void EtsPeriodTextFormatting (object sender, CancelEventArgs e)
	{
		XRTableCell cell = sender as XRTableCell;
		EuEtsViewItem item;

		if (cell == null)
		{
			return;
		}
		item = DetailBand.GetCurrentRow () as EuEtsViewItem;
		if (item == null)
		{
			return;
		}

		Jaldevo.Tramper.Types.EuEtsPeriodType period = item.Period.PeriodType;

		// This range test depends on the enum's numeric order: every value from SubTotal to
		// Summary inclusive is treated as an aggregate row, and all other rows keep their bound
		// text.
		if (( period >= Jaldevo.Tramper.Types.EuEtsPeriodType.SubTotal) &&
			( period <= Jaldevo.Tramper.Types.EuEtsPeriodType.Summary))
		{
			cell.Text = string.Empty;
			cell.Tag = cell.Text;
		}
	}

	/// <summary>
	/// ＥＵ－ＥＴＳ期の日数を日数のない行と集計行では空欄にする。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void EtsPeriodDayFormatting (object sender, CancelEventArgs e)
	{
		XRTableCell cell = sender as XRTableCell;
		EuEtsViewItem item;

		if (cell == null)
		{
			return;
		}
		item = DetailBand.GetCurrentRow () as EuEtsViewItem;
		if (item == null)
		{
			return;
		}
		// A row without period days is blanked whatever its period type, before the aggregate
		// range check runs.
		if (item.HasPeriodDays == false)
		{
			cell.Text = string.Empty;
			cell.Tag = cell.Text;
			return;
		}

		Jaldevo.Tramper.Types.EuEtsPeriodType period = item.Period.PeriodType;

		if (( period >= Jaldevo.Tramper.Types.EuEtsPeriodType.SubTotal) &&
			( period <= Jaldevo.Tramper.Types.EuEtsPeriodType.Summary))
		{
			cell.Text = string.Empty;
			cell.Tag = cell.Text;
		}
	}
	#endregion
}

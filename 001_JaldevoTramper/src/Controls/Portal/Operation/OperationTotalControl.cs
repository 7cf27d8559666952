using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.LayoutControl;

namespace Jaldevo.Tramper.Controls.Portal.Operation;

public class OperationTotalControl : UserControl, IComponentConnector
{
	public static readonly DependencyProperty ReceivableAmountProperty = DependencyProperty.Register("ReceivableAmount", typeof(double), typeof(OperationTotalControl), new PropertyMetadata(0.0, PropertyChanged));

	public static readonly DependencyProperty PayableAmountProperty = DependencyProperty.Register("PayableAmount", typeof(double), typeof(OperationTotalControl), new PropertyMetadata(0.0, PropertyChanged));

	public static readonly DependencyProperty TotalReceivableTooltipProperty = DependencyProperty.Register("TotalReceivableTooltip", typeof(string), typeof(OperationTotalControl), new PropertyMetadata(null, PropertyChanged));

	public static readonly DependencyProperty TotalPayableTooltipProperty = DependencyProperty.Register("TotalPayableTooltip", typeof(string), typeof(OperationTotalControl), new PropertyMetadata(null, PropertyChanged));

	internal Tile tlReceivable;

	internal TextBlock tbTotalReceivableText;

	internal TextBlock tbTotalReceivable;

	internal Tile tlPayable;

	internal TextBlock tbTotalPayableText;

	internal TextBlock tbTotalPayable;

	private bool _contentLoaded;

	public double ReceivableAmount
	{
		get
		{
			return (double)GetValue(ReceivableAmountProperty);
		}
		set
		{
			SetValue(ReceivableAmountProperty, value);
		}
	}

	public double PayableAmount
	{
		get
		{
			return (double)GetValue(PayableAmountProperty);
		}
		set
		{
			SetValue(PayableAmountProperty, value);
		}
	}

	public string TotalReceivableTooltip
	{
		get
		{
			return (string)GetValue(TotalReceivableTooltipProperty);
		}
		set
		{
			SetValue(TotalReceivableTooltipProperty, value);
		}
	}

	public string TotalPayableTooltip
	{
		get
		{
			return (string)GetValue(TotalPayableTooltipProperty);
		}
		set
		{
			SetValue(TotalPayableTooltipProperty, value);
		}
	}

	private static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is OperationTotalControl operationTotalControl)
		{
			operationTotalControl.UpdateResult();
		}
	}

	public OperationTotalControl()
	{
		InitializeComponent();
		DataContext = this;
	}

	private void UpdateResult()
	{
		tbTotalReceivableText.Text = TotalReceivableTooltip;
		tbTotalPayableText.Text = TotalPayableTooltip;
		tbTotalReceivable.Text = string.Format("{0}", ReceivableAmount);
		tbTotalPayable.Text = string.Format("{0}", PayableAmount);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("PresentationBuildTasks", "9.0.2.0")]
	public void InitializeComponent()
	{
		if (!_contentLoaded)
		{
			_contentLoaded = true;
			Uri resourceLocator = new Uri("/Tramper;component/controls/operation/operationtotalcontrol.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
	}

	[DebuggerNonUserCode]
	[GeneratedCode("PresentationBuildTasks", "9.0.2.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	void IComponentConnector.Connect(int connectionId, object target)
	{
		switch (connectionId)
		{
		case 1:
			tlReceivable = (Tile)target;
			break;
		case 2:
			tbTotalReceivableText = (TextBlock)target;
			break;
		case 3:
			tbTotalReceivable = (TextBlock)target;
			break;
		case 4:
			tlPayable = (Tile)target;
			break;
		case 5:
			tbTotalPayableText = (TextBlock)target;
			break;
		case 6:
			tbTotalPayable = (TextBlock)target;
			break;
		default:
			_contentLoaded = true;
			break;
		}
	}
}

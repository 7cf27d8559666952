/*
 * A WPF dialog where the user picks one of four bypass options with radio buttons. It also exposes
 * related flags, a daily hire amount and currency rate data as dependency properties for binding.
 * The radio buttons and BypassEcaOption are kept in step both ways: a click writes the property,
 * and a property change checks the matching button through the change callback. Escape goes to
 * Close_Click and OK sets DialogResult true. Focus is put on OK at load and after each choice, and
 * Enter in an enabled spin edit moves focus onward.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Dialogs
{
  /// <summary>
  /// BypassEcaOptionDialog.xaml에 대한 상호 작용 논리
  /// </summary>
  public partial class BypassEcaOptionDialog : BaseWindow
  {
    /// <summary>
    /// Two-way by default, so the picked option flows back to the binding source. WPF runs the
    /// change callback only when the value actually changes, so the default None on its own checks
    /// no radio button.
    /// </summary>
    public static readonly DependencyProperty BypassEcaOptionProperty =
        DependencyProperty.Register(
          nameof(BypassEcaOption),
          typeof(BypassEcaOptions),
          typeof(BypassEcaOptionDialog),
          new FrameworkPropertyMetadata(BypassEcaOptions.None,
                                        FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                                        BypassEcaOptionChanged)
          );

    public static readonly DependencyProperty UseBypassEcaProperty =
        DependencyProperty.Register(
          nameof(UseBypassEca),
          typeof(bool),
          typeof(BypassEcaOptionDialog),
          new FrameworkPropertyMetadata(true,
                                        FrameworkPropertyMetadataOptions.BindsTwoWayByDefault
                                       )
          );
    /// <summary>
    /// Unlike UseBypassEca, this has no BindsTwoWayByDefault, so a binding here is one-way unless
    /// the binding asks for two-way.
    /// </summary>
    public static readonly DependencyProperty UseOptimizedBypassEcaOptionProperty =
        DependencyProperty.Register(
          nameof(UseOptimizedBypassEcaOption),
          typeof(bool),
          typeof(BypassEcaOptionDialog),
          new FrameworkPropertyMetadata(true)
          );

    public static readonly DependencyProperty UseOptimizedBypassEcaDailyHireOptionProperty =
        DependencyProperty.Register(
          nameof(UseOptimizedBypassEcaDailyHireOption),
          typeof(bool),
          typeof(BypassEcaOptionDialog),
          new FrameworkPropertyMetadata(false)
          );

    /// <summary>
    /// Two-way by default so an edited amount reaches the bound source. It starts as
    /// default(CurrencyData).
    /// </summary>
    public static readonly DependencyProperty OptimizedBypassEcaDailyHireProperty =
        DependencyProperty.Register(
          nameof(OptimizedBypassEcaDailyHire),
          typeof(CurrencyData),
          typeof(BypassEcaOptionDialog),
          new FrameworkPropertyMetadata(default(CurrencyData), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault
                                       )
        );

    /// <summary>
    /// No metadata is given, so the default is null and bindings are one-way by default.
    /// </summary>
    public static readonly DependencyProperty CurrencyRateDataProperty =
        DependencyProperty.Register(
          nameof(CurrencyRateData),
          typeof(CurrencyRateData),
          typeof(BypassEcaOptionDialog)
          );

    public BypassEcaOptions BypassEcaOption
    {
      get => (BypassEcaOptions)GetValue(BypassEcaOptionProperty);
      set => SetValue(BypassEcaOptionProperty, value);
    }

    public bool UseBypassEca
    {
      get => (bool)GetValue(UseBypassEcaProperty);
      set => SetValue(UseBypassEcaProperty, value);
    }

    public bool UseOptimizedBypassEcaOption
    {
      get => (bool)GetValue(UseOptimizedBypassEcaOptionProperty);
      set => SetValue(UseOptimizedBypassEcaOptionProperty, value);
    }

    public bool UseOptimizedBypassEcaDailyHireOption
    {
      get => (bool)GetValue(UseOptimizedBypassEcaDailyHireOptionProperty);
      set => SetValue(UseOptimizedBypassEcaDailyHireOptionProperty, value);
    }

    public CurrencyData OptimizedBypassEcaDailyHire
    {
      get => (CurrencyData)GetValue(OptimizedBypassEcaDailyHireProperty);
      set => SetValue(OptimizedBypassEcaDailyHireProperty, value);
    }

    public CurrencyRateData CurrencyRateData
    {
      get => (CurrencyRateData)GetValue(CurrencyRateDataProperty);
      set => SetValue(CurrencyRateDataProperty, value);
    }

    /// <summary>
    /// Pushes a programmatic or bound change of BypassEcaOption onto the radio buttons. A click
    /// that sets the property also lands here and re-checks the button that was already checked.
    /// </summary>
    private static void BypassEcaOptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (d is BypassEcaOptionDialog self)
      {
        // Guards against a value that is not a BypassEcaOptions, such as null.
        if (e.NewValue is not BypassEcaOptions value)
          return;

        switch (value)
        {
          case BypassEcaOptions.None: self.rbNone.IsChecked = true; break;
          case BypassEcaOptions.Normal: self.rbNormal.IsChecked = true; break;
          case BypassEcaOptions.Shortest: self.rbShortest.IsChecked = true; break;
          case BypassEcaOptions.Optimized: self.rbOptimized.IsChecked = true; break;
          // An enum value outside the four known cases is rejected rather than leaving the buttons
          // stale.
          default: throw new ArgumentException();
        }
      }
    }

    public BypassEcaOptionDialog()
    {
      InitializeComponent();
    }

    private void WBypassEcaOption_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Escape)
      {
        this.Close_Click();
      }
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
      // For a window opened with ShowDialog, setting DialogResult closes it and makes ShowDialog
      // return true.
      this.DialogResult = true;
    }

    /// <summary>
    /// Shared Click handler for the four radio buttons; it maps the sender back to its enum value.
    /// </summary>
    private void RadioButton_Click(object sender, RoutedEventArgs e)
    {
      if (sender == rbNone)
        this.BypassEcaOption = BypassEcaOptions.None;
      else if (sender == rbNormal)
        this.BypassEcaOption = BypassEcaOptions.Normal;
      else if (sender == rbShortest)
        this.BypassEcaOption = BypassEcaOptions.Shortest;
      else if (sender == rbOptimized)
        this.BypassEcaOption = BypassEcaOptions.Optimized;
      else
        throw new ArgumentException();

      // Returns focus to OK after each choice, matching the Loaded handler.
      this.btnOk.SetFocus();
    }

    private void WBypassEcaOption_Loaded(object sender, RoutedEventArgs e)
    {
      this.btnOk.SetFocus();
    }

    private void GeneralSpinEdit_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Enter)
      {
        // Disabled spin edits are skipped, so Enter does nothing there.
        if (sender is GeneralSpinEdit spinEdit && spinEdit.IsEnabled)
        {
          // Moves from the element that actually holds keyboard focus, which may be a part inside
          // the spin edit rather than the sender.
          if(Keyboard.FocusedElement is UIElement element)
            element.MoveFocus(nextDirection);
        }
      }
    }

    /// <summary>
    /// Wrapped makes Next go from the last tab stop back to the first. A single static request is
    /// reused by every spin edit.
    /// </summary>
    private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };
  }
}

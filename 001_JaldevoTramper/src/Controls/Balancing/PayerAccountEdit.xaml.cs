/*
 * Defines a WPF user control for editing a payer account. Its dependency properties carry the
 * account, the edit permission, an edit mode, the Ar/Ap side and the invoice status so that XAML
 * can bind them. Three handlers pass account events from inside the control out to its owner, with
 * this control as the sender. A multi-value converter paired with the control works one way only
 * and can be written directly in XAML as a markup extension.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Helpers;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Controls.Balancing
{
    /// <summary>
    ///     PayerAccountEdit.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PayerAccountEdit : UserControl
    {
        #region Account 속성

        /// <summary>
        ///     Account는 계정입니다.
        /// </summary>
        public static readonly DependencyProperty AccountProperty
            = DependencyProperty.Register(nameof(Account), typeof(AccountInfo), typeof(PayerAccountEdit), new PropertyMetadata(default(AccountInfo)));

        /// <summary>
        ///     Account 값.
        /// </summary>
        public AccountInfo Account
        {
            // Returns the default of AccountInfo until a value is set or bound, because the
            // property is registered with that default.
            get => (AccountInfo)GetValue(AccountProperty);
            set => SetValue(AccountProperty, value);
        }
        #endregion

        #region CanModify 속성
        /// <summary>
        ///     CanModifyProperty는 수정할 수 있는 값입니다.
        /// </summary>
        public static readonly DependencyProperty CanModifyProperty
            = DependencyProperty.Register(nameof(CanModify), typeof(bool), typeof(PayerAccountEdit),
        new PropertyMetadata(true));

        /// <summary>
        ///     CanModify 값.
        /// </summary>
        public bool CanModify
        {
            // Defaults to true, so the control starts editable unless a binding or setter turns
            // editing off.
            get => (bool)GetValue(CanModifyProperty);
            set => SetValue(CanModifyProperty, value);
        }
        #endregion

        #region InvalidDataEditMode 속성
        /// <summary>
        /// InvalidDataEditModeProperty는 NMDR 항목의 Invoice 수정시 사용한다.
        /// </summary>
        public static readonly DependencyProperty InvalidDataEditModeProperty
            = DependencyProperty.Register(nameof(InvalidDataEditMode), typeof(bool), typeof(PayerAccountEdit), new PropertyMetadata(false));

        /// <summary>
        ///     InvalidDataEditMode 값.
        /// </summary>
        public bool InvalidDataEditMode
        {
            // Defaults to false when nothing is bound.
            get => (bool)GetValue(InvalidDataEditModeProperty);
            set => SetValue(InvalidDataEditModeProperty, value);
        }
        #endregion

        #region ArApType 속성
        /// <summary>
        ///     ArApType은 Ar/Ap 타입입니다.
        /// </summary>
        public static readonly DependencyProperty ArApTypeProperty
            = DependencyProperty.Register(nameof(ArApType), typeof(ArApType), typeof(PayerAccountEdit),
                new PropertyMetadata(ArApType.Ar));

        /// <summary>
        ///     ArApType 값.
        /// </summary>
        public ArApType ArApType
        {
            // Defaults to ArApType.Ar when nothing is bound.
            get => (ArApType)GetValue(ArApTypeProperty);
            set => SetValue(ArApTypeProperty, value);
        }
        #endregion

        #region InvoiceStatus 속성
        /// <summary>
        ///     InvoiceStatus는 인보이스 상태 입니다.
        /// </summary>
        public static readonly DependencyProperty InvoiceStatusProperty
            = DependencyProperty.Register(nameof(InvoiceStatus), typeof(InvoiceStatus), typeof(PayerAccountEdit),
                new PropertyMetadata(InvoiceStatus.Ar_Initial));

        /// <summary>
        ///     InvoiceStatus 값.
        /// </summary>
        public InvoiceStatus InvoiceStatus
        {
            // Starts as InvoiceStatus.Ar_Initial until a value is set or bound.
            get => (InvoiceStatus)GetValue(InvoiceStatusProperty);
            set => SetValue(InvoiceStatusProperty, value);
        }
        #endregion
        #region AccountChanged 이벤트 처리

        /// <summary>
        ///     AccountChanged 이벤트 핸들러.
        /// </summary>
        public event EventHandler<ItemEventArgs>? AccountChanged;


        private void AeAccount_AccountChanged(object? sender, ItemEventArgs e)
        {
            // Re-raises the event with this control as the sender and keeps the original
            // arguments, so subscribers see the PayerAccountEdit rather than the element that
            // raised the event first.
            AccountChanged?.Invoke(this, e);
        }
        #endregion

        #region ApplyDuplicatedAccountsId 이벤트 처리
        public event EventHandler<ItemRenamedEventArgs>? ApplyDuplicatedAccountsId;

        private void AeAccount_ApplyDuplicatedAccountsId(object? sender, ItemRenamedEventArgs e)
        {
            // Forwards the rename arguments unchanged and replaces the sender with this control,
            // in the same way as AccountChanged.
            ApplyDuplicatedAccountsId?.Invoke(this, e);
        }
        #endregion
        #region IsExistDuplicatedAccountNames 이벤트 처리

        /// <summary>
        /// Declared as a Func-typed event so that the owner can answer whether a name is already
        /// taken; the control pulls this answer in rather than pushing a notification out.
        /// </summary>
        public event Func<string, bool>? IsExistDuplicatedAccountNames;

        private bool AeAccount_IsExistDuplicatedAccountNames(string arg)
        {
            // Returns false when nothing subscribes, so a missing handler never reports a
            // duplicate. With several subscribers, the multicast delegate returns only the last
            // handler's result.
            return IsExistDuplicatedAccountNames?.Invoke(arg) ?? false;
        }
        #endregion

        public PayerAccountEdit()
        {
            // Loads the XAML layout; this must run before any named element inside the control is
            // used.
            InitializeComponent();
        }
    }
    public partial class InvoicePayerIsReadOnlyConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Conversion works one way only, and any attempt to push a value back from the target
        /// throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance itself lets XAML place the converter inline as a markup
            // extension, without declaring it as a resource first.
            return this;
        }
    }
}

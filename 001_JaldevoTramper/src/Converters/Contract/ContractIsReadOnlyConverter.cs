/*
 * Turns an OpenDescription into read-only state. The target type picks the form: a Visibility
 * (Visible when read-only), a message string, or a plain bool. Read-only means GetOpenType() is
 * NONE, and the message depends on the view status and the editing user.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Contract
{
    public class ContractIsReadOnlyConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is OpenDescription description)
            {
                // Only OpenType.NONE counts as read-only; every other open type is editable.
                bool isReadOnly = description.GetOpenType() == Types.OpenType.NONE;
                if (targetType == typeof(Visibility))
                    return isReadOnly ? Visibility.Visible : Visibility.Collapsed;
                else if (targetType == typeof(string))
                    return GetReadOnlyMessage(description);

                return isReadOnly;
            }

            // Binding.DoNothing leaves the target's current value unchanged instead of clearing
            // it.
            return Binding.DoNothing;
        }

        public static string GetReadOnlyMessage(OpenDescription description)
        {
            // Returns null when the contract is not read-only, so string-bound targets show
            // nothing.
            if (description.GetOpenType() == Types.OpenType.NONE)
            {
                // REFERENCED is checked first. After that, any status other than EDITING gets the
                // storage message.
                if (description.GetViewStatus() == OpenDescriptionViewStatus.REFERENCED)
                    return "읽기전용 메세지출력 : 현재 다른 사용자가 계약을 열람 중입니다.";

                if (description.GetViewStatus() != OpenDescriptionViewStatus.EDITING)
                    return "읽기전용 메세지출력 : 계약서 저장공간을 확인할 수 없는 상태입니다.";

                var currentEditingInfo = "";
                // A null or empty user id gives the generic editing message instead of naming the
                // user.
                if (string.IsNullOrEmpty(description.GetUserid()))
                    currentEditingInfo = "현재 다른 사용자가 계약을 수정 중입니다.";
                else
                    currentEditingInfo = $"현재 {description.GetUserid()}님이 계약을 수정 중입니다.";

                return $"읽기전용 메세지출력 : {currentEditingInfo}";
            }

            return null;
        }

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

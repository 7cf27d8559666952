using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Estimation
{
    ///<summary>
    /// LoadableQuantityTextConverter преобразовывает загружаемое количество в строку.
    ///</summary>
    public partial class LoadableQuantityTextConverter : MarkupExtension, IValueConverter
    {
        #region IValueConverter implementation

        /// <summary>
        /// Обратное преобразование не поддерживается
        /// </summary>
        /// <param name="value">Исходное значение</param>
        /// <param name="targetType">Результирующий тип</param>
        /// <param name="parameter">Дополнительный параметр</param>
        /// <param name="culture">Культура</param>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack always throws, so a binding using this converter must be one-way; a
            // TwoWay binding fails as soon as the screen pushes text back.
            throw ExceptionFactory2.Create();
        }

        #endregion

        /// <summary>
        /// Возвращает сам конвертер
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <returns></returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning this instance lets markup use the converter inline as a markup extension,
            // with no static resource declared.
            return this;
        }
    }
}

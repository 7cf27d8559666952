using System.Windows;

namespace Jaldevo.Tramper.Converters {

    /// <summary>
    /// What the wait indicator content converters show.
    /// </summary>
    public static class WaitIndicatorContent {

        /// <summary>
        /// The content is the first value that is set.
        /// </summary>
        public static object FirstSetValue(object[] values) {
            if (values == null) {
                return null;
            }
            foreach (var value in values) {
                if (value != null && value != DependencyProperty.UnsetValue) {
                    return value;
                }
            }
            return null;
        }
    }
}

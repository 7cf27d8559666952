namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public static class KeyProgression
    {
        /// <summary>
        /// The value an account editor's change gives a line: the item, or its key when it has none.
        /// </summary>
        public static object GetNeedValue(object item, object key) => item ?? key;
    }
}

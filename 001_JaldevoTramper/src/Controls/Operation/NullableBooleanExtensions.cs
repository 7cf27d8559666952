namespace Jaldevo.Tramper.Controls.Operation
{
    public static class NullableBooleanExtensions
    {
        /// <summary>
        /// True only when the value is set and true.
        /// </summary>
        public static bool ToBool(this bool? value) => value == true;
    }
}

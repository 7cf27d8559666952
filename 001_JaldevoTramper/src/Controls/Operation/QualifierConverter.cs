namespace Jaldevo.Tramper.Controls.Operation
{
    public static class QualifierConverter
    {
        /// <summary>
        /// Whether a commission, tax or liner term cell holds no value.
        /// </summary>
        public static bool IsCommEmplty(object value) => value == null;
    }
}

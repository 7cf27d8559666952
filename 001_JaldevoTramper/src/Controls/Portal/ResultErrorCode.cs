namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Kinds of the errors the workbook server answers with.
    /// </summary>
    public static class ResultErrorCode
    {
        public const int AlreadyExists = 2;
    }
}

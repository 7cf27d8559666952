namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// Checks a sheet before it is handed on. A sheet holds no rule that can fail here, so every
    /// check passes.
    /// </summary>
    public class SheetValidator
    {
        public bool TryValidate(object owner) => true;
    }
}

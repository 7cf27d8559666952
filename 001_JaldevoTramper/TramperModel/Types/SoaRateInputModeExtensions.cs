/*
 * Gives a rate input mode its display text through EnumHelper.Translate.
 */
namespace Jaldevo.Tramper.Types
{
    public static class SoaRateInputModeExtensions
    {
        public static string ToText(this SoaRateInputMode mode) => EnumHelper.Translate(mode);
    }
}

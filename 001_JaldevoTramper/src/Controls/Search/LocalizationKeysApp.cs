/*
 * Key constants whose values equal their own names, such as KEY_ALL being "KEY_ALL".
 */
namespace Jaldevo.Tramper.Controls.Search
{
    public static class LocalizationKeysApp
    {
        public const string KEY_ALL = nameof(KEY_ALL);
        public const string KEY_COMMERCIAL_CONTRACTS = nameof(KEY_COMMERCIAL_CONTRACTS);
        public const string HIRE_C = nameof(HIRE_C);
    }
}

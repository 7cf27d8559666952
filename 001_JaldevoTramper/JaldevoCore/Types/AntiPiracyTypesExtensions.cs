namespace Jaldevo.Types
{
    public static class AntiPiracyTypesExtensions
    {
        public static string FullName(this AntiPiracyTypes type)
        {
            return type.ToString();
        }
    }
}

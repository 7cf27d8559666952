/*
 * Turns a nullable struct into its value, or into default when null (0 for int).
 */
namespace Jaldevo.Tramper.Windows.Estimation
{
    public static class NullableExtensions
    {
        public static T ToValueOrDefault<T>(this T? value) where T : struct => value.GetValueOrDefault();
    }
}

/*
 * Reports the product name from the assembly's AssemblyProduct attribute. It falls back to the
 * assembly's simple name when that attribute is absent or its Product is null.
 */
using System.Reflection;

namespace Jaldevo.Tramper.Services.Tramper
{
    public static class VersionInfo
    {
        public static string ApplicationProductName => typeof(VersionInfo).Assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? typeof(VersionInfo).Assembly.GetName().Name;
    }
}

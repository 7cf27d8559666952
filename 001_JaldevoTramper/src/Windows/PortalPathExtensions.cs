/*
 * String extension methods for combining paths, null-or-empty tests, case-insensitive comparison
 * and opening files through the shell.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Jaldevo.Tramper.Windows
{
    public static class PortalPathExtensions
    {
        public static string Combine(this string path, string name) => Path.Combine(path, name);

        public static bool IsNullOrEmptyString(this string text) => string.IsNullOrEmpty(text);

        /// <summary>
        /// OrdinalIgnoreCase compares characters without culture rules; two nulls are equal, and
        /// null never equals text.
        /// </summary>
        public static bool EqualsWithIgnoreCase(this string text, string other) => string.Equals(text, other, StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Opens the file with the program the shell gives it.
        /// </summary>
        public static void ShellOpen(this string path) => Process.Start(new ProcessStartInfo(path) { UseShellExecute = true })?.Dispose();
    }
}

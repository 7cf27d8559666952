// Stand-in for Microsoft.WindowsAPICodePack CommonFileDialogResult (a NuGet package no registry here serves).

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// How a <see cref="CommonOpenFileDialog" /> was closed.
    /// </summary>
    public enum CommonFileDialogResult
    {
        Ok,
        Cancel,
    }
}

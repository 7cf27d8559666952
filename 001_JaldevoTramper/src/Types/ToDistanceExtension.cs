/*
 * Starts the program at installPath, adding arguments only when they are not blank. It returns
 * true when the start does not throw; any exception is shown in an error box over owner and yields
 * false.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Media.Animation;
using Jaldevo.Tramper.Extensions.String;

namespace Jaldevo.Tramper.Types {
    public static class ToDistanceExtension {
        public static bool ExecuteJaldevoDistance(string installPath, string arguments, Window owner) {
            try {
                // The returned Process is not used, so true means only that Start did not throw.
                var f = arguments.IsNullOrWhiteSpace() ? Process.Start(installPath) : Process.Start(installPath, arguments);
                return true;
            } catch (Exception e) {
                WindowMessageBox.Error(owner, Sentences.TimeSheetReadyExceptionHandling, e.Message);
                return false;
            }
        }
    }
}

using System;

namespace JaldevoApp.Utils.Helpers
{
    /// <summary>
    /// Runs work on the thread pool.
    /// </summary>
    public static class Task
    {
        public static System.Threading.Tasks.Task Run(Action action) => System.Threading.Tasks.Task.Run(action);
    }
}

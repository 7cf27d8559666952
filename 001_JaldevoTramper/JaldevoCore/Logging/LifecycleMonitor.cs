namespace Jaldevo.Logging
{
    /// <summary>
    /// Follows objects that handle lifecycle events. Nothing registers here, so there is nothing to
    /// remove.
    /// </summary>
    public static class LifecycleMonitor
    {
        public static void DeregisterEventHandler(object owner)
        {
        }
    }
}

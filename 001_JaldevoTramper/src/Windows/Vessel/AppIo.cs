namespace Jaldevo.Tramper.Windows.Vessel
{
    /// <summary>
    /// The dialogs, paths and system calls the vessel import uses.
    /// </summary>
    public class AppIo
    {
        public static AppIo Get { get; } = new AppIo();

        public AppIoDialog Dialog { get; } = new AppIoDialog();

        public AppIoPath Path { get; } = new AppIoPath();

        public AppIoSys Sys { get; } = new AppIoSys();
    }
}

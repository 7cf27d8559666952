using System;

namespace Jaldevo.Tramper.Controls.Monitor
{
    public class MonitorTimeTypeChangeArgs : EventArgs
    {
    }
}

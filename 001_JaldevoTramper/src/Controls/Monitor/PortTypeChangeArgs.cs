using System;

namespace Jaldevo.Tramper.Controls.Monitor
{
    public class PortTypeChangeArgs : EventArgs
    {
    }
}

using System;

namespace Jaldevo.Tramper.Dialogs
{
  /// <summary>
  /// One request posted to a service and what came back.
  /// </summary>
  public class PostServiceEventArgs : EventArgs
  {
    public string UUID { get; set; }

    public string Method { get; set; }

    public byte[] RequestBytes { get; set; }

    public byte[] ResponseBytes { get; set; }

    public string Error { get; set; }

    public TimeSpan ResponseTime { get; set; }
  }
}

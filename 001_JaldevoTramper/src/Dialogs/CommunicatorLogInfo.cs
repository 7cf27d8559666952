using System;

namespace Jaldevo.Tramper.Dialogs
{
  /// <summary>
  /// A row of the communicator log: one posted request.
  /// </summary>
  public class CommunicatorLogInfo
  {
    public string UUID { get; set; }

    public string Method { get; set; }

    public byte[] RequestBytes { get; set; }

    public byte[] ResponseBytes { get; set; }

    public string Error { get; set; }

    public TimeSpan ResponseTime { get; set; }

    public DateTime Created { get; set; }
  }
}

using System;

namespace Jaldevo.Tramper.Dialogs
{
  public static class CommunicatorLogExtensions
  {
    /// <summary>
    /// Adds a row for the posted request, stamped with the time it is added.
    /// </summary>
    public static void AddLog(this BindingListData<CommunicatorLogInfo> logs, PostServiceEventArgs args)
    {
      logs.Add(new CommunicatorLogInfo
      {
        UUID = args.UUID,
        Method = args.Method,
        RequestBytes = args.RequestBytes,
        ResponseBytes = args.ResponseBytes,
        Error = args.Error,
        ResponseTime = args.ResponseTime,
        Created = DateTime.Now,
      });
    }
  }
}

using System.ComponentModel;

namespace Jaldevo.Tramper.Dialogs
{
  /// <summary>
  /// A list that a grid binds to and that tells it of added and removed rows.
  /// </summary>
  public class BindingListData<T> : BindingList<T>
  {
  }
}

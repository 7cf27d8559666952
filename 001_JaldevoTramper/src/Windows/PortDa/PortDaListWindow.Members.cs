using Jaldevo.App.Windows;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.PortDa {

   /// <summary>
   /// The members of PortDaListWindow that its callers name and no piece of it holds.
   /// </summary>
   public partial class PortDaListWindow {

      /// <summary>
      /// A list to pick one port DA of the port from, for the port charges of a port. Whether the
      /// NA clearance is active does not change the list.
      /// </summary>
      public static PortDaListWindow Create(WindowPosition windowPosition, IPort searchPort,
                                            Tramper.Types.PortDaType portDaType, bool isNaClearanceActivated) {
         return Load(windowPosition, searchPort, portDaType, true);
      }

      /// <summary>
      /// The id of the port DA picked.
      /// </summary>
      public int PortDa => SelectedPortDaId;
   }
}

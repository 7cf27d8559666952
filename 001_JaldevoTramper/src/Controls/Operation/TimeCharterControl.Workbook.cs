using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterControl
    {
        /// <summary>
        /// A dialog position by this sheet control.
        /// </summary>
        public WindowPosition PreferredWindowPosition(WindowPositionType positionType, bool keepInsideOwner = false) =>
            new WindowPosition(this, positionType);
    }
}

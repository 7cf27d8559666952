using System;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// A click on a row of a grid view: where it hit and which mouse button was released.
    /// </summary>
    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(TableViewHitInfo hitInfo, MouseButton changedButton, TableView view)
        {
            HitInfo = hitInfo;
            ChangedButton = changedButton;
            View = view;
        }

        public TableViewHitInfo HitInfo { get; }

        public MouseButton ChangedButton { get; }

        public TableView View { get; }
    }
}

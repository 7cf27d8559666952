using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public partial class BunkerEdit
    {
        /// <summary>
        /// Hands the chosen bunker to the grid cell the editor is shown in.
        /// </summary>
        public void PostEditor() => (DataContext as EditGridCellData)?.View?.PostEditor();

        public bool EditorIsTextEditable() => IsTextEditable != false && !IsReadOnly;

        public object EditorItemsSource
        {
            get => ItemsSource;
            set => ItemsSource = value;
        }

        /// <summary>
        /// Hands the chosen bunker to the cell unless the popup was cancelled.
        /// </summary>
        public void DecodeValue(DevExpress.Xpf.Editors.PopupCloseMode closeMode)
        {
            if (closeMode != DevExpress.Xpf.Editors.PopupCloseMode.Cancel)
                PostEditor();
        }
    }
}

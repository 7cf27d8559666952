/*
 * Defines event argument types that carry a folder item, a bunker type, a pair of indexes with a
 * conversion flag, and a sheet context made of a sheet id, a workbook window and a selected sheet
 * view model. Each value is fixed by its constructor through a private setter, apart from
 * FolderId.
 */
using Jaldevo.Tramper.Types;
using System;

public partial class FolderItemEventArgs : EventArgs
{
    public int? Id { get; private set; }
    public string Name { get; private set; }
    public bool IsFolder { get; private set; }
    /// <summary>
    /// The constructor does not set this, so it stays null until a caller assigns it after
    /// construction.
    /// </summary>
    public int? FolderId { get; set; }

    public FolderItemEventArgs(int? id, string name, bool isFolder)
    {
        this.Id = id;
        this.Name = name;
        this.IsFolder = isFolder;
    }
}

public class BunkerTypeEventArgs : EventArgs
{
    public Jaldevo.Types.BunkerType BunkerType { get; private set; }

    public BunkerTypeEventArgs(Jaldevo.Types.BunkerType bunkerType)
    {
        this.BunkerType = bunkerType;
    }
}

public partial class IndexConvertEventArgs : EventArgs
{
    public int SourceIndex { get; private set; }
    public int TargetIndex { get; private set; }
    public bool ConvertMode { get; private set; }

    public IndexConvertEventArgs(int sourceIndex, int targetIndex, bool convertMode = false)
    {
        this.SourceIndex = sourceIndex;
        this.TargetIndex = targetIndex;
        this.ConvertMode = convertMode;
    }
}

public class SheetContext
{
    public int? SheetId { get; private set; }
    public Jaldevo.Tramper.Windows.Estimation.WorkbookWindow Window { get; private set; }
    public Jaldevo.Tramper.ViewModel.ISheetVM SelectedSheet { get; private set; }
    /// <summary>
    /// 컨트롤을 변환만 할 것인지 제어합니다.
    /// </summary>
    /// <param name="sheetId"></param>
    /// <param name="window"></param>
    /// <param name="selectedSheet"></param>
    /// <param name="convertMode"></param>
    public SheetContext(int? sheetId, Jaldevo.Tramper.Windows.Estimation.WorkbookWindow window, Jaldevo.Tramper.ViewModel.ISheetVM selectedSheet, bool convertMode = false)
    {
        this.SheetId = sheetId;
        this.Window = window;
        this.SelectedSheet = selectedSheet;
        this.ConvertMode = convertMode;
    }
    /// <summary>
    /// The initializer runs before the constructor body, so the value passed to the constructor
    /// always replaces this false.
    /// </summary>
    public bool ConvertMode { get; private set; } = false;
}

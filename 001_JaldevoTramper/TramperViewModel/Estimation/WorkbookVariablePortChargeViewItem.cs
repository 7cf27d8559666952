namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A port charge row of the workbook variables.
    /// </summary>
    public class WorkbookVariablePortChargeViewItem
    {
        public WorkbookVariablePortChargeViewItem(WorkbookVariablePortChargeViewItemType itemType)
        {
            ItemType = itemType;
        }

        public WorkbookVariablePortChargeViewItemType ItemType { get; }

        public string Label { get; set; }

        public double? Amount { get; set; }
    }
}

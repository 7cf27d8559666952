namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The group a port charge row of the workbook variables belongs to.
    /// </summary>
    public enum WorkbookVariablePortChargeViewItemType
    {
        LoadPort,
        DischargePort,
        OtherPort,
    }
}

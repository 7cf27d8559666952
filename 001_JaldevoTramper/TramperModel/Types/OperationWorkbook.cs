namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// An operation workbook: the sheets of one operation.
    /// </summary>
    public class OperationWorkbook
    {
        public string VesselName { get; set; }

        /// <summary>
        /// The name of the workbook's laytime sheet.
        /// </summary>
        public string LaytimeSheet { get; set; }

        /// <summary>
        /// The ids of the workbook's balancings (hire and freight statements, operation expense), by
        /// balancing type and charter party ("HireSoa", "HireSoa/Head" ...).
        /// </summary>
        public System.Collections.Generic.Dictionary<string, int> BalancingIds { get; set; } = new System.Collections.Generic.Dictionary<string, int>();

        public VesselData Vessel { get; set; } = new VesselData();

        /// <summary>
        /// The workbook's own particulars; empty parts fall back to the user's.
        /// </summary>
        public PersonalInfo PersonalInfo { get; set; } = new PersonalInfo();

        public object Clone() => MemberwiseClone();

        /// <summary>
        /// The name the workbook is shown by: its vessel's name.
        /// </summary>
        public string GetDisplayName() => VesselName ?? Vessel?.Name ?? string.Empty;

        public string Name => GetDisplayName();

        /// <summary>
        /// The workbook as its window's title shows it: its saved name, else its vessel's.
        /// </summary>
        public override string ToString() => string.IsNullOrEmpty(WorkbookName) ? GetDisplayName() : WorkbookName;

        /// <summary>
        /// Whether the consumption information of the workbook's sheets may not be modified.
        /// </summary>
        public bool ISDISABLEMODIFYCONSUMPTIONINFORMATION { get; set; }

        /// <summary>
        /// The workbook's id.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// The charter-out ports of the workbook's time charter.
        /// </summary>
        public TimeCharter.TimeCharterOutPortSection PortSection { get; set; } = new TimeCharter.TimeCharterOutPortSection();

        public TimeCharter.TimeCharterOutPortSection GetPortSection() => PortSection;

        /// <summary>
        /// The space (cargo space) text the sheet reports print.
        /// </summary>
        public string Space { get; set; }

        /// <summary>
        /// The id of the port item last brought up to date.
        /// </summary>
        public string LastUpdatedPortItemId { get; set; }

        /// <summary>
        /// The voyage number of the operation.
        /// </summary>
        public string VoyageNo { get; set; }

        /// <summary>
        /// The company the operation is run for.
        /// </summary>
        public Company Company { get; set; } = new Company();

        /// <summary>
        /// The header its printed reports show.
        /// </summary>
        public PrintInfo PrintInfo { get; set; } = new PrintInfo();

        /// <summary>
        /// The workbook's status, as the printed sheets show it.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// The name the workbook is saved under.
        /// </summary>
        public string WorkbookName { get; set; }

        public PrintInfo PrintOption => PrintInfo;

        public PrintInfo Line => PrintInfo;

        public PrintInfo ApprovalNameOption => PrintInfo;

        /// <summary>
        /// The operator of the workbook, whose department, name, position and phone number the reports print.
        /// </summary>
        public Option.PersonalUser Operator { get; set; } = new Option.PersonalUser();

        /// <summary>
        /// The company, and the department, name and phone number of the operator, the sheet reports print.
        /// </summary>
        public string GetCompany() => PrintInfo.Company;

        public string GetCompanyName() => Operator.Name;

        public string GetCompanyDepartment() => Operator.Department;

        public string GetCompanyPhoneNumber() => Operator.PhoneNumber;

        /// <summary>
        /// The file the workbook was opened from or saved to.
        /// </summary>
        public string FileName { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// The workbook's sheets, in the order of their tabs.
        /// </summary>
        public System.Collections.Generic.List<OperationWorkbookSheet> Sheets { get; set; } = new System.Collections.Generic.List<OperationWorkbookSheet>();

        /// <summary>
        /// The contracts the operation was started with: the contract's id by its type.
        /// </summary>
        public System.Collections.Generic.Dictionary<ContractType, int?> ContractIds { get; set; } = new System.Collections.Generic.Dictionary<ContractType, int?>();

        /// <summary>
        /// The estimation workbook the operation was started from; null when it was not.
        /// </summary>
        public int? EstimationWorkbookId { get; set; }

        public string Remark { get => PrintInfo.Remark; set => PrintInfo.Remark = value; }
    }
}

namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's own options.
    /// </summary>
    public class PersonalOptions
    {
        /// <summary>
        /// The report header used where a sheet has none of its own.
        /// </summary>
        public SheetHeader DefaultHeader { get; set; } = new SheetHeader();

        public string AsStringXrRtComuCoyName { get; set; }

        public string AsStringXrRtComuVslName { get; set; }

        public string AsStringXrRtComuOfuName { get; set; }

        public string AsStringXrRtComuStwName { get; set; }

        public PersonalInfo PersonalInfo { get; set; } = new PersonalInfo();

        /// <summary>
        /// The company logo image, as stored.
        /// </summary>
        public byte[] CompanyLogo { get; set; }

        public PersonalUser User { get; set; } = new PersonalUser();

        /// <summary>
        /// The currency that the user's amounts are shown in.
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// The names printed in the approval boxes of the reports, first to fourth.
        /// </summary>
        public string Approval0 { get; set; }

        public string Approval1 { get; set; }

        public string Approval2 { get; set; }

        public string Approval3 { get; set; }

        /// <summary>
        /// The user settings the reports print, as <see cref="User" />.
        /// </summary>
        public PersonalUser UserSetting => User;

        /// <summary>
        /// The company name the reports print, as <see cref="User" /> holds it.
        /// </summary>
        public string CompanyName => User.CompanyName ?? string.Empty;

        /// <summary>
        /// The user's company, by its name.
        /// </summary>
        public Company Company => new Company { Name = CompanyName, Address = PersonalInfo.CompanyAddress, Logo = CompanyLogo };

        /// <summary>
        /// The formats the reports print dates, times, numbers and amounts in.
        /// </summary>
        public string DateFormat { get; set; }

        public string TimeFormat { get; set; }

        public string NumberFormat { get; set; }

        public string CurrencyFormat { get; set; }

        /// <summary>
        /// The user's particulars, as <see cref="PersonalInfo" />.
        /// </summary>
        public PersonalInfo Info => PersonalInfo;

        /// <summary>
        /// The approval names under the names the sheet reports read them by.
        /// </summary>
        public string RequestName => Approval0;

        public string ApproveName => Approval1;

        public string CheckName => Approval2;

        public string ConfirmName => Approval3;

        public string LineString0 => Approval0;

        public string LineString1 => Approval1;

        public string LineString2 => Approval2;

        public string LineString3 => Approval3;

        /// <summary>
        /// The header its printed reports show.
        /// </summary>
        public Jaldevo.Tramper.Types.PrintInfo PrintInfo { get; set; } = new Jaldevo.Tramper.Types.PrintInfo();

        /// <summary>
        /// The names of the approval boxes, first to fourth, as the sheet reports read them.
        /// </summary>
        public string UserSign => Approval0;

        public string UserSign2 => Approval1;

        public string UserSign3 => Approval2;

        public string UserSign4 => Approval3;

        public string CalculateApprovalCode() => Approval0;

        public string GetApprovalName1() => Approval1;

        public string GetApprovalName2() => Approval2;

        public string GetApprovalName3() => Approval3;

        /// <summary>
        /// The number of decimal places the sheet reports print amounts with.
        /// </summary>
        public int Decimal { get; set; }

        public Jaldevo.Tramper.Types.PrintInfo PrintOption => PrintInfo;

        public Jaldevo.Tramper.Types.PrintInfo Line => PrintInfo;

        public Jaldevo.Tramper.Types.PrintInfo ApprovalNameOption => PrintInfo;

        /// <summary>
        /// Whether the reports print the approval boxes: each one that has a name.
        /// </summary>
        public bool IsShowApprovalPlace => !string.IsNullOrEmpty(Approval0);

        public bool IsShowApproval1 => !string.IsNullOrEmpty(Approval1);

        public bool IsShowApproval2 => !string.IsNullOrEmpty(Approval2);

        public bool IsShowApproval3 => !string.IsNullOrEmpty(Approval3);

        public string GetApprovalUser0() => Approval0;

        public string GetApprovalUser1() => Approval1;

        public string GetApprovalUser2() => Approval2;

        public string GetApprovalUser3() => Approval3;

        /// <summary>
        /// The user whose department, name and position the reports print where the workbook names no operator.
        /// </summary>
        public PersonalUser DefaultApprovalManager => User;

        public string GetCompanyDepartment() => User.Department;

        public string GetCompanyName() => User.Name;

        public string GetCompanyPhoneNumber() => User.PhoneNumber;

        /// <summary>
        /// The options the reports are printed with.
        /// </summary>
        public ReportOptions ReportOptions { get; set; } = new ReportOptions();

        public ReportOptions GetReportOptions() => ReportOptions;

        public Jaldevo.Types.TimeUnitType GetReportTimeType() => ReportOptions.TimeType;

        public bool ShowFullCountryName() => Jaldevo.Types.PortSettings.DefaultShowFullCountryName;

        public bool ShowTimeZone() => Jaldevo.Types.PortSettings.DefaultShowTimeZone;

        public string CO_APPROVAL1_USER => Approval0;

        public string CO_APPROVAL2_USER => Approval1;

        public string CO_APPROVAL3_USER => Approval2;

        public string CO_APPROVAL4_USER => Approval3;

        /// <summary>
        /// The unit durations are printed in, and the decimal places amounts are printed with (as
        /// <see cref="Decimal" />).
        /// </summary>
        public Jaldevo.Types.TimeUnitType TimeType { get; set; }

        public int DecimalPlace { get => Decimal; set => Decimal = value; }

        /// <summary>
        /// The user's particulars the reports print, as <see cref="User" /> holds them.
        /// </summary>
        public string UserName => User.Name;

        public string Position => User.Position;

        public string Telephone => User.PhoneNumber;

        public string Email { get; set; }

        public Company OperatingCompany => Company;
    }
}

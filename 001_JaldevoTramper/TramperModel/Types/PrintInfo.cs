namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// What a printed report of a workbook names in its header: department, office, company,
    /// author, remark and the exchange rate shown.
    /// </summary>
    public class PrintInfo
    {
        public string Department { get; set; }

        public string OfficeName { get; set; }

        public string Company { get; set; }

        public string Name { get; set; }

        public string Author { get; set; }

        public string Remark { get; set; }

        public string ExchangeRate { get; set; }

        public string WorkbookTitle { get; set; }

        public string Position { get; set; }

        public string CompanyName { get => Company; set => Company = value; }
    }
}

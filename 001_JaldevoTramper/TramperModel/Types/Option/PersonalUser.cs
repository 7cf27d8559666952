namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user as the reports name them: company, department and name.
    /// </summary>
    public class PersonalUser
    {
        public string Company { get; set; }

        public string Department { get; set; }

        public string Name { get; set; }

        public string CompanyName => Company;

        public string Position { get; set; }

        public string PhoneNumber { get; set; }
    }
}

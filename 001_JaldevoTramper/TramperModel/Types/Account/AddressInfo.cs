/*
 * A bindable address record. Each setter stores its value through SetField, so a change raises
 * PropertyChanged under that property's name, and assigning an equal string raises nothing.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// One address of an account or of a person in charge.
    /// </summary>
    public class AddressInfo : ObservableData
    {
        private string name;
        private string country;
        private string province;
        private string postCode;
        private string city;
        private string detail;

        /// <summary>
        /// Strings compare by value, so setting "A" over an existing "A" leaves both the field and
        /// the listeners untouched.
        /// </summary>
        public string Name { get => name; set => SetField(ref name, value); }
        public string Country { get => country; set => SetField(ref country, value); }
        public string Province { get => province; set => SetField(ref province, value); }
        public string PostCode { get => postCode; set => SetField(ref postCode, value); }
        public string City { get => city; set => SetField(ref city, value); }
        public string Detail { get => detail; set => SetField(ref detail, value); }
    }
}

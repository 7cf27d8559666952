using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Interface
{
    /// <summary>
    /// The signed-in employee.
    /// </summary>
    public static class LoginEmployeeInfo
    {
        /// <summary>
        /// The kind of contract the employee works on.
        /// </summary>
        public static SheetType ContractType { get; set; }
    }
}

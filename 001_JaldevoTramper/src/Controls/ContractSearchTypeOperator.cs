/*
 * Makes a custom DevExpress criteria function named ContractSearchType with a bool result. Its
 * static constructor registers one instance unless the name is already taken, and the empty
 * Register method exists only to trigger that constructor.
 */
#nullable disable
using System;
using DevExpress.Data.Filtering;
using Jaldevo.Tramper.Dialogs.Balancing;

namespace Jaldevo.Tramper.Controls
{
    public class ContractSearchTypeOperator : ICustomFunctionOperator
    {
        public const string FunctionName = "ContractSearchType";

        /// <summary>
        /// Must stay equal to FunctionName, since the filters built in ContractEditStrategy look
        /// the function up by that constant.
        /// </summary>
        public string Name => "ContractSearchType";

        public Type ResultType(params Type[] operands) => typeof(bool);

        static ContractSearchTypeOperator()
        {
            ContractSearchTypeOperator instance = new();

            if (CriteriaOperator.GetCustomFunction(instance.Name) == null)
                CriteriaOperator.RegisterCustomFunction(instance);
        }

        public static void Register() { }
    }
}

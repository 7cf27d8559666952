/*
 * Makes a custom DevExpress criteria function named ContractCharterSearchType with a bool result
 * available to filter criteria. The static constructor registers one instance unless that name is
 * already registered, so calling the empty Register method is enough to trigger registration.
 */
#nullable disable
using DevExpress.Data.Filtering;
using Jaldevo.Tramper.Dialogs.Balancing;
using System;

namespace Jaldevo.Tramper.Controls;

public class ContractCharterSearchTypeOperator : ICustomFunctionOperator
{
    public const string FunctionName = "ContractCharterSearchType";

    public string Name => FunctionName;
    public Type ResultType(params Type[] operands) => typeof(bool);

    static ContractCharterSearchTypeOperator()
    {
        ContractCharterSearchTypeOperator instance = new();

        if (CriteriaOperator.GetCustomFunction(instance.Name) == null)
            CriteriaOperator.RegisterCustomFunction(instance);
    }

    /// <summary>
    /// Has no body; calling it forces the static constructor to run first, which performs the
    /// registration.
    /// </summary>
    public static void Register() { }
}

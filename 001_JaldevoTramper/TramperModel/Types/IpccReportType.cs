/*
 * Lists the two IPCC report kinds, R1 and R2.
 */
namespace Jaldevo.Tramper.Types
{
    public enum IpccReportType
    {
        R1,
        R2,
    }
}

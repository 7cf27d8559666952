public static class lkt
{
    public static void bqrb(VoyageContractReport report, string company)
    {
        report.Company = company;
    }
}

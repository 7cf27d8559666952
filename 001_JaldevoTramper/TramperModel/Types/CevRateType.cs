namespace Jaldevo.Tramper.Types
{
    public enum CevRateType
    {
        Daily,
        Monthly,
    }
}

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// Stand-in for the licensed product features, which the licence server grants: that server is
    /// not rebuilt, so no paid feature is granted and the promotion of them is shown.
    /// </summary>
    public class ProductFeatureController
    {
        public static ProductFeatureController Current { get; } = new ProductFeatureController();

        public bool IsPromotionMode => true;

        public bool IsAvailableCII() => false;
    }
}

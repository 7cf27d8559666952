namespace Jaldevo.Tramper.Properties {
    /// <summary>
    ///   The instance that XAML bindings read resource texts from (Source={x:Static properties:Resources.Instance}).
    /// </summary>
    internal partial class Resources {
        
        public static Resources Instance { get; } = new Resources();
        
        public string TXT_PT3035 => ResourceManager.GetString("TXT_PT3035", resourceCulture);
        
        public string TXT_PT3036 => ResourceManager.GetString("TXT_PT3036", resourceCulture);
    }
}

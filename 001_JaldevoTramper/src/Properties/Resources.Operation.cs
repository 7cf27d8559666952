namespace Jaldevo.Tramper.Properties {
    
    
    /// <summary>
    ///   The operation sheets' messages, read from the resources like the generated members.
    /// </summary>
    internal partial class Resources {
        
        internal static string Balancing_IsEditable {
            get {
                return ResourceManager.GetString("Balancing_IsEditable", resourceCulture);
            }
        }
    }
}

/*
 * Each getter passes its own member name as the key to ResourceManager.GetString with
 * resourceCulture, so the text is fetched again on every read and nothing is cached here. Two
 * members are instance properties and the rest are static, and the shared instance is the object
 * that makes the instance ones reachable. The key strings must match the resource entries exactly,
 * because a key with no entry makes the getter return null rather than throw.
 */
namespace Jaldevo.Tramper.Properties {
    /// <summary>
    ///   The texts the views read: through the instance (Source={x:Static properties:Resources.Instance}) or as static members (x:Static).
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        /// Created once, when the class is first used, and never replaced, so every binding that
        /// goes through it shares one object; it holds no state of its own and reads the same table
        /// as the static members.
        /// </summary>
        public static Resources Instance { get; } = new Resources();
        
        /// <summary>
        /// Instance members like this one and the next can only be read through an object such as
        /// Instance, unlike the static members below.
        /// </summary>
        public string TXT_PT3035 => ResourceManager.GetString("TXT_PT3035", resourceCulture);
        
        public string TXT_PT3036 => ResourceManager.GetString("TXT_PT3036", resourceCulture);
        
        /// <summary>
        /// Static members are read without an instance; renaming one means renaming its key string
        /// too, since the two are written separately.
        /// </summary>
        public static string TXT_PT0165 => ResourceManager.GetString("TXT_PT0165", resourceCulture);
        
        public static string TXT_PT0166 => ResourceManager.GetString("TXT_PT0166", resourceCulture);
        
        public static string TXT_PT1020 => ResourceManager.GetString("TXT_PT1020", resourceCulture);
        
        public static string TXT_PT1021 => ResourceManager.GetString("TXT_PT1021", resourceCulture);
        
        public static string TXT_PT1022 => ResourceManager.GetString("TXT_PT1022", resourceCulture);
        
        public static string TXT_PT1023 => ResourceManager.GetString("TXT_PT1023", resourceCulture);
        
        public static string TXT_PT1024 => ResourceManager.GetString("TXT_PT1024", resourceCulture);
        
        public static string TXT_PT1025 => ResourceManager.GetString("TXT_PT1025", resourceCulture);
        
        public static string TXT_PT1026 => ResourceManager.GetString("TXT_PT1026", resourceCulture);
        
        public static string TXT_PT1027 => ResourceManager.GetString("TXT_PT1027", resourceCulture);
        
        public static string TXT_PT1029 => ResourceManager.GetString("TXT_PT1029", resourceCulture);
        
        public static string TXT_PT1030 => ResourceManager.GetString("TXT_PT1030", resourceCulture);
        
        public static string TXT_PT1031 => ResourceManager.GetString("TXT_PT1031", resourceCulture);
        
        public static string TXT_PT1032 => ResourceManager.GetString("TXT_PT1032", resourceCulture);
        
        public static string TXT_PT1033 => ResourceManager.GetString("TXT_PT1033", resourceCulture);
        
        public static string TXT_PT1034 => ResourceManager.GetString("TXT_PT1034", resourceCulture);
        
        public static string TXT_PT1035 => ResourceManager.GetString("TXT_PT1035", resourceCulture);
        
        public static string TXT_PT1036 => ResourceManager.GetString("TXT_PT1036", resourceCulture);
        
        public static string TXT_PT1037 => ResourceManager.GetString("TXT_PT1037", resourceCulture);
        
        public static string TXT_PT1050 => ResourceManager.GetString("TXT_PT1050", resourceCulture);
        
        public static string TXT_PT1051 => ResourceManager.GetString("TXT_PT1051", resourceCulture);
        
        public static string TXT_PT2691 => ResourceManager.GetString("TXT_PT2691", resourceCulture);
        
        public static string TXT_PT4000 => ResourceManager.GetString("TXT_PT4000", resourceCulture);
        
        public static string TXT_PT4001 => ResourceManager.GetString("TXT_PT4001", resourceCulture);
        
        public static string TXT_PT4006 => ResourceManager.GetString("TXT_PT4006", resourceCulture);
    }
}

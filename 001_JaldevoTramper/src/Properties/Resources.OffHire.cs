/*
 * Supplies the off-hire windows' texts from the shared resource table; at every read, each
 * internal static getter asks ResourceManager.GetString for its own name in resourceCulture and
 * gets null when no entry has that name.
 */
namespace Jaldevo.Tramper.Properties {
    /// <summary>
    ///   The off-hire windows' texts, read from the resources like the generated members; their texts are not in the repository, so each resource holds its own name.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        /// Read again at each access, so a validation message built from it follows the culture in
        /// force at that moment.
        /// </summary>
        internal static string OffHire_Validation_NoInputValue_Text {
            get {
                return ResourceManager.GetString("OffHire_Validation_NoInputValue_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has no off-hire prefix, and any code that reads Label_Port gets this same
        /// entry, so a change to its text reaches all of them.
        /// </summary>
        internal static string Label_Port {
            get {
                return ResourceManager.GetString("Label_Port", resourceCulture);
            }
        }
        
        internal static string OffHirePeriod_StartSea_Text {
            get {
                return ResourceManager.GetString("OffHirePeriod_StartSea_Text", resourceCulture);
            }
        }
        
        internal static string OffHirePeriod_DueTo_Text {
            get {
                return ResourceManager.GetString("OffHirePeriod_DueTo_Text", resourceCulture);
            }
        }
        
        internal static string OffHirePeriod_StartTime_Text {
            get {
                return ResourceManager.GetString("OffHirePeriod_StartTime_Text", resourceCulture);
            }
        }
        
        internal static string OffHirePeriod_EndTime_Text {
            get {
                return ResourceManager.GetString("OffHirePeriod_EndTime_Text", resourceCulture);
            }
        }
        
        internal static string OffHirePeriod_OffHireRatio_Text {
            get {
                return ResourceManager.GetString("OffHirePeriod_OffHireRatio_Text", resourceCulture);
            }
        }
    }
}

namespace Jaldevo.Tramper.Properties {
    /// <summary>
    ///   The estimation sheets' questions, read from the resources like the generated members; their texts are not in the repository, so each resource holds its own name.
    /// </summary>
    internal partial class Resources {
        
        internal static string AskMsgOperationClear {
            get {
                return ResourceManager.GetString("AskMsgOperationClear", resourceCulture);
            }
        }
        
        internal static string AskMsgOperationInsert {
            get {
                return ResourceManager.GetString("AskMsgOperationInsert", resourceCulture);
            }
        }
        
        internal static string TWKMsg1318 {
            get {
                return ResourceManager.GetString("TWKMsg1318", resourceCulture);
            }
        }
    }
}

/*
 * Provides the statement windows' texts from the shared resource table. Every internal static
 * getter passes its own name as the key to ResourceManager.GetString with resourceCulture, reads
 * it again on each access and returns null for a key with no entry. Some entries are named as
 * formats, but the getters return every entry as a plain string, and the code that uses an entry
 * fills any placeholders in it.
 */
namespace Jaldevo.Tramper.Properties {
    /// <summary>
    ///   The statement windows' messages, read from the resources like the generated members; their texts are not in the repository, so each resource holds its own name.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        /// Read again on each access, so the text reflects the culture in force at the moment it is
        /// read.
        /// </summary>
        internal static string LinkRequestHistory {
            get {
                return ResourceManager.GetString("LinkRequestHistory", resourceCulture);
            }
        }
        
        internal static string LinkTryEditMode {
            get {
                return ResourceManager.GetString("LinkTryEditMode", resourceCulture);
            }
        }
        
        internal static string MessageClose {
            get {
                return ResourceManager.GetString("MessageClose", resourceCulture);
            }
        }
        
        internal static string MessageCloseSoaSocket {
            get {
                return ResourceManager.GetString("MessageCloseSoaSocket", resourceCulture);
            }
        }
        
        internal static string MessageDelete {
            get {
                return ResourceManager.GetString("MessageDelete", resourceCulture);
            }
        }
        
        internal static string MessageDeleted {
            get {
                return ResourceManager.GetString("MessageDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as stored, with no arguments applied; if a caller passes it to string.Format,
        /// the placeholders in the entry must match the arguments given, or a FormatException is
        /// thrown.
        /// </summary>
        internal static string MessageEditModeAvailableFormat {
            get {
                return ResourceManager.GetString("MessageEditModeAvailableFormat", resourceCulture);
            }
        }
        
        internal static string MessageExistLoadFailed {
            get {
                return ResourceManager.GetString("MessageExistLoadFailed", resourceCulture);
            }
        }
        
        internal static string MessageQuestionFinalWithBalance {
            get {
                return ResourceManager.GetString("MessageQuestionFinalWithBalance", resourceCulture);
            }
        }
        
        internal static string MessageQuestionForIgnoreChanges {
            get {
                return ResourceManager.GetString("MessageQuestionForIgnoreChanges", resourceCulture);
            }
        }
        
        internal static string MessageReadOnlyMode {
            get {
                return ResourceManager.GetString("MessageReadOnlyMode", resourceCulture);
            }
        }
        
        internal static string MessageUnIssueForIssuedInvoice {
            get {
                return ResourceManager.GetString("MessageUnIssueForIssuedInvoice", resourceCulture);
            }
        }
        
        internal static string OnChangeSoaStatusTip {
            get {
                return ResourceManager.GetString("OnChangeSoaStatusTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly as written here; the property name and the key string must
        /// stay identical for the lookup to find its entry.
        /// </summary>
        internal static string SoaSaveNotBeSaveNotOutput {
            get {
                return ResourceManager.GetString("SoaSaveNotBeSaveNotOutput", resourceCulture);
            }
        }
        
        internal static string TitleFreightSoa {
            get {
                return ResourceManager.GetString("TitleFreightSoa", resourceCulture);
            }
        }
        
        internal static string TitleQuestionToSaveSoa {
            get {
                return ResourceManager.GetString("TitleQuestionToSaveSoa", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as a string even though the name mentions a type; the getter gives only the
        /// text stored under this key.
        /// </summary>
        internal static string TryEditModeAwaitingTaskType {
            get {
                return ResourceManager.GetString("TryEditModeAwaitingTaskType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the format above, this text is handed back without its placeholders filled, so the
        /// entry and the code that fills it must change together.
        /// </summary>
        internal static string TryEditModeRequestCloseFormat {
            get {
                return ResourceManager.GetString("TryEditModeRequestCloseFormat", resourceCulture);
            }
        }
    }
}

using System;
using System.ComponentModel;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Stubs.TramperServer;
using Newtonsoft.Json;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// What the portal's lists share: the change notice, clearing the search conditions and the
    /// search of the records the store keeps.
    /// </summary>
    public class PortalListVM : INotifyPropertyChanged, IFolderDropTarget
    {
        private static readonly JsonSerializerSettings searchSettings = new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore };

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Clears the search conditions of the list.
        /// </summary>
        public virtual void ClearSearchOption()
        {
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// True when the text is empty or one of the record's values holds it.
        /// </summary>
        protected static bool Holds(object record, string text) =>
            string.IsNullOrEmpty(text) || JsonConvert.SerializeObject(record, searchSettings).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>
        /// The folder the list's folder tree last had rows or a folder dropped on: the list's
        /// copy and move of rows and its folder move go there.
        /// </summary>
        public virtual int? DropFolderId { get; set; }

        /// <summary>
        /// The folder of the list as the portal shows it.
        /// </summary>
        protected static Folder ToFolder(StoredFolder folder) => new Folder { Id = folder.Id, Name = folder.Name };
    }
}

namespace Jaldevo.App.Data
{
    public class Folder
    {
        public string Desc { get; set; }

        public int Id { get; set; }

        public int ID { get => Id; set => Id = value; }

        public string Name { get; set; }

        public int Type { get; set; }

        public int Flags { get; set; }

        public int StatesCount { get; set; }

        public FolderPermission Permission { get; set; }

        /// <summary>
        /// What the user may do in the folder, as its flags say.
        /// </summary>
        public FolderPermission GetPermission() => (FolderPermission)Flags;

        /// <summary>
        /// What the user may do in the folder, as its flags say.
        /// </summary>
        public Jaldevo.Tramper.Types.FolderPermission FolderPermission => (Jaldevo.Tramper.Types.FolderPermission)Flags;

        /// <summary>
        /// The folders inside this one.
        /// </summary>
        public System.Collections.Generic.List<Folder> SubFolders { get; set; } = new System.Collections.Generic.List<Folder>();

        /// <summary>
        /// True while the folder is being made and has not been saved yet.
        /// </summary>
        public bool IsCreating { get; set; }

        /// <summary>
        /// True while the user edits the folder's name.
        /// </summary>
        public bool IsEditing { get; set; }

        public string FolderName { get => Name; set => Name = value; }
    }
}

namespace Jaldevo.App.Data
{
    public class Folder
    {
        public string Desc { get; set; }
    }
}

using System.IO;
using Jaldevo.Tramper.Types;
using Newtonsoft.Json;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A workbook file on disk: the operation workbook with its sheets, as JSON (the form the
    /// workbook store keeps it in).
    /// </summary>
    public static class OperationWorkbookFile
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            PreserveReferencesHandling = PreserveReferencesHandling.Objects,
            ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
            Formatting = Formatting.Indented
        };

        /// <summary>
        /// The workbook the file holds; throws when the file holds none.
        /// </summary>
        public static OperationWorkbook Read(string path)
        {
            var workbook = JsonConvert.DeserializeObject<OperationWorkbook>(File.ReadAllText(path), settings);
            if (workbook == null)
                throw new InvalidDataException(path);
            workbook.FileName = path;
            return workbook;
        }

        public static void Write(OperationWorkbook workbook, string path)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(workbook, settings));
        }
    }
}

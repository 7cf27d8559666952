using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A file attached to a record: its name, content, type and remark.
    /// </summary>
    public class Attachment : ObservableData
    {
        private string remark;

        public int? Id { get; set; }

        public string Name { get; set; }

        public string FileName => Name;

        public byte[] File { get; set; }

        public string MimeType { get; set; }

        public long Size => File?.LongLength ?? 0;

        public long FileSize => Size;

        public DateTime? Updated { get; set; }

        public string Remark { get => remark; set => SetField(ref remark, value); }
    }
}

// Stand-in for DevExpress IBaseList: holds values and raises events only.
using System.Collections;

namespace DevExpress.Xpf.Utils.Serializing
{
    public interface IBaseList : IList
    {
    }
}

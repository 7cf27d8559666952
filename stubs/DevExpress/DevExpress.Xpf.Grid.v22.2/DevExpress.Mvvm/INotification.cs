// Stand-in for DevExpress INotification: holds values and raises events only.
using System.Threading.Tasks;

namespace DevExpress.Mvvm
{
    public interface INotification
    {
        Task<NotificationResult> ShowAsync();
        void Hide();
    }
}

using Jaldevo.Tramper.ViewModel.PortSof;

namespace Jaldevo.Tramper.Controls.PortSof;

public partial class PortSofWeatherControl
{
    public PortSofWeatherVM ViewModel
    {
        get => GetViewModel();
        set => DataContext = value;
    }

    /// <summary>
    /// Whether another record is to be entered after this one.
    /// </summary>
    public bool ContinueAdding => CheckCreateOthers;

    public void ResetScroll()
    {
        InitFocus();
    }
}

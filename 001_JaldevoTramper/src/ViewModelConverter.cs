using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.ViewModel.Estimation;

public static class ViewModelConverter
{
    public static CargoReletSheet bhik(CargoReletVM model) => model.Sheet;
}

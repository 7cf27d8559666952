using Jaldevo.Tramper.ViewModel.Estimation;

public static class ViewModelAdapter
{
    public static string bhjo(CargoReletVM model) => model.Name;
}

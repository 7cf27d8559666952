/*
 * True only for the Bunker port supply menu type.
 */
namespace Jaldevo.Tramper.ViewModel.Operation
{
    public static class PortSupplyMenuTypeExtensions
    {
        public static bool IsBunker(this PortSupplyMenuType menuType) => menuType == PortSupplyMenuType.Bunker;
    }
}

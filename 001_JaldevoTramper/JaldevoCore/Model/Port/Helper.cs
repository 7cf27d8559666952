namespace Jaldevo.Model.Port
{
    public static class Helper
    {
        /// <summary>
        /// A port call's arrival date may be edited while it is not fixed by a record.
        /// </summary>
        public static bool IsArrivalDateEditable(IPortCallItem item)
        {
            return item != null && !item.IsArrivalFixed;
        }
    }
}

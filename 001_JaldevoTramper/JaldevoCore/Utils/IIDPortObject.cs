namespace Jaldevo.Utils
{
    public static class IIDPortObject
    {
        /// <summary>
        /// The port name shown for a port's id name; the id name is the name itself.
        /// </summary>
        public static string IDPortName_To_PortName(string idPortName)
        {
            return idPortName;
        }
    }
}

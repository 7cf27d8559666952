namespace Jaldevo.App.Managers
{
    /// <summary>
    /// The agencies (client companies) the signed-in user works for. They come from the sign-in
    /// server, which is not rebuilt, so there are none.
    /// </summary>
    public class ClientAgencyManager
    {
        public static ClientAgencyManager Instance { get; } = new ClientAgencyManager();

        public int ClientAgencyCount => 0;
    }
}

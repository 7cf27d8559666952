namespace Jaldevo.Tramper.Service
{
    /// <summary>
    /// The services the program keeps for the signed-in user.
    /// </summary>
    public class ApplicationService
    {
        public UserInfoService UserInfoService { get; } = new UserInfoService();
    }
}

/*
 * Per-user settings that hold a single string, CmisUsernameMd5.
 */
namespace Jaldevo.Utility.AppConfig
{
    public class AppConfigUser
    {
        public string CmisUsernameMd5 { get; set; }
    }
}

namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// Keeps the signed-in user's personal options.
    /// </summary>
    public class PersonalOptionManager
    {
        public static PersonalOptionManager Instance { get; } = new PersonalOptionManager();

        public PersonalOptions CurrentOption { get; set; } = new PersonalOptions();
    }
}

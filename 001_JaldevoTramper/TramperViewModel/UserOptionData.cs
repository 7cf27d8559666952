using System;
using System.IO;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Newtonsoft.Json;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The options of the signed-in user, kept in the program's local settings (a JSON file under
    /// the user's local application data).
    /// </summary>
    public class UserOptionData
    {
        private static UserOptionData current;

        public DisplayOptions DisplayOption { get; set; } = new DisplayOptions();
        public SystemOptions SystemOption { get; set; } = new SystemOptions();

        private static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Tramper", "UserOption.json");

        /// <summary>
        /// The options the program runs with, read from the local settings once; their display
        /// options are the program's (OptionSettings.Current.DisplayOption).
        /// </summary>
        public static UserOptionData Current
        {
            get
            {
                if (current == null)
                {
                    current = Read();
                    OptionSettings.Current.DisplayOption = current.DisplayOption;
                }
                return current;
            }
        }

        /// <summary>
        /// The options as the local settings keep them; the program's own where none are saved.
        /// </summary>
        public static UserOptionData Read() => File.Exists(FilePath)
            ? JsonConvert.DeserializeObject<UserOptionData>(File.ReadAllText(FilePath)) ?? new UserOptionData()
            : JsonConvert.DeserializeObject<UserOptionData>(JsonConvert.SerializeObject(current ?? new UserOptionData { DisplayOption = OptionSettings.Current.DisplayOption }));

        /// <summary>
        /// Keeps the options in the local settings.
        /// </summary>
        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        /// <summary>
        /// Gives the running options the saved ones, except those that take effect only at the
        /// next start (the display's AskDoNewTramp and the system's MaxHireSoaDividePerHire).
        /// </summary>
        public void ApplyTo(UserOptionData running)
        {
            var askDoNewTramp = running.DisplayOption.AskDoNewTramp;
            var maxHireSoaDividePerHire = running.SystemOption.MaxHireSoaDividePerHire;
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(this), running);
            running.DisplayOption.AskDoNewTramp = askDoNewTramp;
            running.SystemOption.MaxHireSoaDividePerHire = maxHireSoaDividePerHire;
        }
    }
}

/*
 * Keeps the main settings under the file name game.ini, with rich presence enabled as its default.
 */
using DeltaDash.Game.Enums.Settings;
using osu.Framework.Configuration;

namespace DeltaDash.Game.Configuration
{
    public class GameConfigManager : IniConfigManager<MainSettings>
    {
        protected override string Filename => "game.ini";

        protected override void InitialiseDefaults()
        {
            SetDefault(MainSettings.RichPresence, true);
        }
    }
}

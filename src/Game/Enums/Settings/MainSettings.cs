/*
 * Names the setting keys GameConfigManager looks up; rich presence is the only one.
 */
namespace DeltaDash.Game.Enums.Settings
{
    public enum MainSettings { RichPresence }
}

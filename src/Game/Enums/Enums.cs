/*
 * Lists the operating systems and platforms that GameContext can record.
 */
namespace DeltaDash.Game.Enums
{
    public enum OperatingSystem { Windows, Unix, MacOS, Unknown }

    public enum Platform { Desktop }
}

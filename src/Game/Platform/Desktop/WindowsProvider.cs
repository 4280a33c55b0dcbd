/*
 * Implements the platform provider interface for Windows and adds no members of its own.
 */
namespace DeltaDash.Game.Platform.Desktop
{
    public class WindowsProvider : IPlatformProvider
    {
    }
}

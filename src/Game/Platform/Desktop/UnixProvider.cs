/*
 * Implements the platform provider interface for Unix and adds no members of its own.
 */
namespace DeltaDash.Game.Platform.Desktop
{
    public class UnixProvider : IPlatformProvider
    {
    }
}

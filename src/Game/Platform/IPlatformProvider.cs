/*
 * Declares no members; it only types what GameContext stores as PlatformProvider.
 */
namespace DeltaDash.Game.Platform
{
    public interface IPlatformProvider
    {
    }
}

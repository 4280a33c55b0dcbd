/*
 * Adds nothing to GameBase, so all start-up behaviour comes from that class.
 */
namespace DeltaDash.Game
{
    public class Game : GameBase
    {
    }
}

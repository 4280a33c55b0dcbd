/*
 * Holds shared per-game state as settable properties, so DiscordRPCClient stays null unless
 * LoadComplete enables rich presence and assigns it.
 */
using DeltaDash.Game.Configuration;
using DeltaDash.Game.Platform;
using DiscordRPC;

namespace DeltaDash.Game
{
    public class GameContext
    {
        public Enums.Platform Platform { get; set; }
        public Enums.OperatingSystem OperatingSystem { get; set; }
        public IPlatformProvider PlatformProvider { get; set; }
        public GameConfigManager GameConfigManager { get; set; }
        public DiscordRpcClient DiscordRPCClient { get; set; }
    }
}

/*
 * Acts as the game's root object. Each construction overwrites the static Instance, so it always
 * points at the newest game. When LoadComplete runs, it loads the settings into the shared
 * context. Only if rich presence is enabled does it create and initialise a Discord client there.
 */
using DeltaDash.Game.Configuration;
using DeltaDash.Game.Enums.Settings;
using DiscordRPC;

namespace DeltaDash.Game
{
    public class GameBase : osu.Framework.Game
    {
        public static GameBase Instance { get; private set; }

        public GameContext Context { get; } = new();

        public Online.SoltevikClient SoltevikClient { get; } = new();

        public GameBase() => Instance = this;

        protected internal override void LoadComplete()
        {
            Context.GameConfigManager = new GameConfigManager();
            if (Context.GameConfigManager.Get<bool>(MainSettings.RichPresence))
            {
                Context.DiscordRPCClient = new DiscordRpcClient("1183402571462414336");
                Context.DiscordRPCClient.Initialize();
            }
        }
    }
}

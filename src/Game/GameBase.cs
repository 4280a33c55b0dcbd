using DeltaDash.Game.Configuration;
using DeltaDash.Game.Enums.Settings;
using DeltaDash.Game.Online;
using DiscordRPC;

namespace DeltaDash.Game
{
    public class GameBase : osu.Framework.Game
    {
        private const string DiscordApplicationId = "1183402571462414336";

        public static GameBase Instance { get; private set; }

        public GameContext Context { get; } = new();

        public SoltevikClient SoltevikClient { get; } = new();

        public GameBase() => Instance = this;

        protected internal override void LoadComplete()
        {
            Context.GameConfigManager = new GameConfigManager();
            if (Context.GameConfigManager.Get<bool>(MainSettings.RichPresence))
            {
                Context.DiscordRPCClient = new DiscordRpcClient(DiscordApplicationId);
                Context.DiscordRPCClient.Initialize();
            }
        }
    }
}

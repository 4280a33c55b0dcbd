/*
 * Runs Program.Main in the working directory and checks its effects through GameBase.Instance and
 * the files. The first test stages update/Data/map.txt while its own host holds the Delta Dash
 * instance mutex, and expects the update to stay pending. A later free run must then install the
 * update and dispose the default-enabled Discord client. The second test expects no client once
 * game.ini turns rich presence off.
 */
using System.IO;
using DeltaDash.Desktop;
using DeltaDash.Game;
using DeltaDash.Game.Online;
using osu.Framework.Platform;
using Xunit;

namespace DeltaDash.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainDisposesRichPresenceAndInstallsPendingUpdate()
        {
            File.Delete("game.ini");
            Directory.CreateDirectory("update/Data");
            File.WriteAllText("update/Data/map.txt", "new");
            using (new GameHost("Delta Dash", new() { BindIPC = true }))
                Program.Main();
            Assert.True(Updater.Pending);

            Program.Main();

            Assert.True(GameBase.Instance.Context.DiscordRPCClient.IsDisposed);
            Assert.Equal("new", File.ReadAllText("Data/map.txt"));
            Assert.False(Updater.Pending);
        }

        [Fact]
        public void MainCreatesNoRichPresenceWhenTurnedOff()
        {
            File.WriteAllText("game.ini", "RichPresence = false");

            Program.Main();

            Assert.Null(GameBase.Instance.Context.DiscordRPCClient);
        }
    }
}

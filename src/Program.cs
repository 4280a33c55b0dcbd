/*
 * Starts the desktop build of the game. It fixes the working directory and culture, picks an
 * operating-system value and platform provider from the runtime's platform ID, and runs the game
 * inside a desktop host. A second instance returns without creating a game. After the run returns,
 * shutdown steps happen in order: the Discord client is disposed, SoltevikClient exits, and a
 * pending update is applied.
 */
using osu.Framework;
using osu.Framework.Platform;
using DeltaDash.Game;
using DeltaDash.Game.Enums;
using DeltaDash.Game.Enums.Settings;
using DeltaDash.Game.Platform;
using DeltaDash.Game.Platform.Desktop;
using DeltaDash.Game.Online;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using osu.Framework.Logging;

namespace DeltaDash.Desktop
{
    public static class Program
    {
        public static void Main()
        {
            // Relative paths then resolve against the executable's folder, whatever directory the
            // game was launched from.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)!);
            // Setting both the current thread and the default for new threads keeps number and
            // date formatting independent of the user's locale.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;

            DeltaDash.Game.Enums.OperatingSystem operatingSystem;
            IPlatformProvider platformProvider;

            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.Win32NT:
                    operatingSystem = DeltaDash.Game.Enums.OperatingSystem.Windows;
                    platformProvider = new WindowsProvider();
                    break;

                case PlatformID.Unix:
                    operatingSystem = DeltaDash.Game.Enums.OperatingSystem.Unix;
                    platformProvider = new UnixProvider();
                    break;

                // Only Windows gets WindowsProvider; macOS and unknown platforms share
                // UnixProvider and differ only in the enum value.
                case PlatformID.MacOSX:
                    operatingSystem = DeltaDash.Game.Enums.OperatingSystem.MacOS;
                    platformProvider = new UnixProvider();
                    break;

                default:
                    operatingSystem = DeltaDash.Game.Enums.OperatingSystem.Unknown;
                    platformProvider = new UnixProvider();
                    break;
            }

            var hostOptions = new HostOptions
            {
                BindIPC = true,
                PortableInstallation = true,
                BypassCompositor = true,
            };
    
            using (GameHost host = Host.GetSuitableDesktopHost("Delta Dash", hostOptions))
            {
                if (!host.IsPrimaryInstance)
                {
                    Logger.Log("Delta Dash does not support running multiple instances!",
                               LoggingTarget.Network, LogLevel.Verbose);
                    return;
                }

                using (GameBase game = new DeltaDash.Game.Game())
                {
                    // The context is filled before host.Run so the game has these values while it
                    // loads.
                    game.Context.Platform = Platform.Desktop;
                    game.Context.OperatingSystem = operatingSystem;
                    game.Context.PlatformProvider = platformProvider;

                    host.Run(game);

                    // The Discord client is disposed only when the RichPresence setting is on.
                    if (game.Context.GameConfigManager.Get<bool>(MainSettings.RichPresence))
                        game.Context.DiscordRPCClient.Dispose();
                }
            }

            // This runs after the host and game are disposed and goes through the static
            // GameBase.Instance.
            GameBase.Instance.SoltevikClient.Exit();

            if (Updater.Pending)
                Updater.UpdateWithoutRestart();
        }
    }
}

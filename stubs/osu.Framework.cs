// Stand-in for the osu!framework game engine: only the members Delta Dash calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using osu.Framework.Platform;

namespace osu.Framework
{
    public static class Host
    {
        public static GameHost GetSuitableDesktopHost(string gameName, HostOptions options) => new GameHost(gameName, options);
    }

    public class Game : IDisposable
    {
        protected internal virtual void LoadComplete() { }

        public void Dispose() { }
    }
}

namespace osu.Framework.Platform
{
    public class HostOptions
    {
        public bool BindIPC, PortableInstallation, BypassCompositor;
    }

    public class GameHost : IDisposable
    {
        public readonly bool IsPrimaryInstance = true;

        private readonly Mutex instanceMutex;

        public GameHost(string gameName, HostOptions options)
        {
            if (options.BindIPC)
                instanceMutex = new Mutex(true, gameName, out IsPrimaryInstance);
        }

        /// <summary>
        /// Only calls LoadComplete and returns at once, unlike the framework's Run, which loads the
        /// game and blocks in its loop until exit.
        /// </summary>
        public void Run(Game game) => game.LoadComplete();

        public void Dispose() => instanceMutex?.Dispose();
    }
}

namespace osu.Framework.Logging
{
    public enum LoggingTarget { Network }

    public enum LogLevel { Verbose }

    public static class Logger
    {
        /// <summary>
        /// Ignores target and level and prints to the console, unlike the framework logger, which
        /// writes to log files per target.
        /// </summary>
        public static void Log(string message, LoggingTarget target, LogLevel level) => Console.WriteLine(message);
    }
}

namespace osu.Framework.Configuration
{
    public abstract class IniConfigManager<TLookup> where TLookup : struct, Enum
    {
        private readonly Dictionary<TLookup, object> values = new();

        protected IniConfigManager()
        {
            InitialiseDefaults();
            if (!File.Exists(Filename))
                return;
            foreach (string line in File.ReadAllLines(Filename))
            {
                string[] pair = line.Split('=', 2);
                if (pair.Length == 2 && Enum.TryParse(pair[0].Trim(), out TLookup lookup) && values.TryGetValue(lookup, out object value))
                    values[lookup] = Convert.ChangeType(pair[1].Trim(), value.GetType());
            }
        }

        protected abstract string Filename { get; }

        protected abstract void InitialiseDefaults();

        protected void SetDefault<T>(TLookup lookup, T value) => values[lookup] = value;

        public T Get<T>(TLookup lookup) => (T)values[lookup];
    }
}

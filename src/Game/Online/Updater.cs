/*
 * Installs an update staged in the relative update folder. Each file moves to the same relative
 * path under the working directory and replaces any existing file, so update/Data/map.txt becomes
 * Data/map.txt. The folder is then deleted, which makes Pending false.
 */
using System.IO;

namespace DeltaDash.Game.Online
{
    public static class Updater
    {
        private const string UpdateFolder = "update";

        public static bool Pending => Directory.Exists(UpdateFolder);

        public static void UpdateWithoutRestart()
        {
            foreach (string file in Directory.GetFiles(UpdateFolder, "*", SearchOption.AllDirectories))
            {
                string target = Path.GetFullPath(Path.GetRelativePath(UpdateFolder, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Move(file, target, true);
            }
            Directory.Delete(UpdateFolder, true);
        }
    }
}

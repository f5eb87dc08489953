using System;

namespace Catering
{
    /// <summary>
    /// Versions of the program and of the backups it writes.
    /// </summary>
    public static class Security
    {
        public static Version GetVersion()
        {
            return typeof(Security).Assembly.GetName().Version;
        }

        /// <summary>
        /// Takes the first line of a backup's Version.txt, "Version-" and the version that wrote
        /// it. A backup restores when it comes from the same major version and no later one.
        /// </summary>
        public static bool DBCompatibleVersion(string line)
        {
            Version version;
            if (line == null || !line.StartsWith("Version-") || !Version.TryParse(line.Substring(8), out version))
                return false;
            return version.Major == GetVersion().Major && version <= GetVersion();
        }
    }
}

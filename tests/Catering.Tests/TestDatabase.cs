using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Catering.Tests
{
    /// <summary>
    /// Starts the program's data layer once, as Program.Main does, on a new database in a
    /// temporary working directory.
    /// </summary>
    public static class TestDatabase
    {
        static bool started;

        public static void Start()
        {
            if (started)
                return;
            string dir = Path.Combine(Path.GetTempPath(), "CateringTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            catering.UpdateConnectionString();
            catering.InitializeData();
            started = true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

// The tests change the working folder, which the whole process shares.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Free_Temp_File_Cleaner.Tests
{
    // The made-up profile (HOME) that the test command sets, as Mono reads it once, and a working
    // folder in it. The profile is emptied after each test.
    public class Sandbox : IDisposable
    {
        public readonly string Profile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        public readonly string Work;
        public readonly List<string[]> Rows = new List<string[]>();
        readonly string oldWork = Directory.GetCurrentDirectory();

        public Sandbox()
        {
            // The cleaner empties folders of the profile: never run on a real one.
            Assert.Contains("ftfc-test", Profile);
            Work = Make("work", -1);
            Directory.SetCurrentDirectory(Work);
        }

        // Makes a file of the given size, or a folder when size is -1, at a path under the profile
        // or at an absolute one.
        public string Make(string path, int size)
        {
            string full = Path.Combine(Profile, path);
            Directory.CreateDirectory(size < 0 ? full : Path.GetDirectoryName(full));
            if (size >= 0)
                File.WriteAllBytes(full, new byte[size]);
            return full;
        }

        // Runs the operations through CleanerManager as the window does, collecting its rows.
        public void Run(bool isTestMode, params string[] operations)
        {
            CleanerManager manager = new CleanerManager(new List<string>(operations), isTestMode);
            manager.OnFileDeleted += Log;
            manager.Start();
        }

        // Keeps a row as the Log grid gets it, with the backslashes of the code's paths made slashes.
        public void Log(string operation, string path, long size, bool wasSuccessful)
        {
            Rows.Add(new[] { operation, path.Replace('\\', '/'), size.ToString(), wasSuccessful.ToString() });
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldWork);
            foreach (string dir in Directory.GetDirectories(Profile))
                Directory.Delete(dir, true);
            foreach (string file in Directory.GetFiles(Profile))
                File.Delete(file);
        }
    }
}

using System.IO;
using System.Runtime.CompilerServices;

// Model types load lazily and without locks, as the program loads them on one thread: test
// classes that load models in parallel would load the same type twice at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Brick.Tests
{
    /// <summary>
    /// The core's Module needs a module path before its first use (README): the tests give it an
    /// empty one, and write their model files into folders of their own.
    /// </summary>
    static class TestEnvironment
    {
        [ModuleInitializer]
        internal static void Init()
        {
            if (System.Environment.GetEnvironmentVariable("BRICK_MODULEPATH") == null)
                System.Environment.SetEnvironmentVariable("BRICK_MODULEPATH", NewDirectory());
        }

        public static string NewDirectory()
        {
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "brick-tests-" + System.Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Writes a model file into a new folder and returns its path.</summary>
        public static string WriteFile(string name, string text)
        {
            var path = System.IO.Path.Combine(NewDirectory(), name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }
    }
}

// Stand-in for the outside runtime library "raptor", which no registry serves: console output.
namespace raptor {
    /// <summary>
    /// The console.
    /// </summary>
    public static class Runtime {
        public static void consoleWriteln(string line) {
            System.Console.WriteLine(line);
        }
    }
}

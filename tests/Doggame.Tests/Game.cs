using System;
using System.IO;
using FairyGUI;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Doggame.Tests
{
    /// <summary>
    /// Each test starts the program on a fresh save in a temporary file and plays it through the
    /// typed commands.
    /// </summary>
    public abstract class Game : IDisposable
    {
        protected readonly string prefs = Path.GetTempFileName();
        protected readonly StringWriter output = new StringWriter();

        protected Game()
        {
            File.Delete(prefs);
            Environment.SetEnvironmentVariable("DOGGAME_PREFS", prefs);
            Console.SetOut(output);
        }

        public void Dispose()
        {
            EngineLoop.Reset();
            File.Delete(prefs);
        }

        protected static void Start() { Program.Start(); }

        /// <summary>A first start: logo, the first story skipped after 3 s, then the main menu.</summary>
        protected static void ToMainMenu()
        {
            Start();
            Run("wait 4.1", "click btnSkip", "wait 1.1");
        }

        protected static void Run(params string[] commands)
        {
            foreach (string command in commands) Program.Execute(command);
        }

        protected static T Find<T>(string path) where T : GObject { return (T)Program.Find(path); }

        protected static bool Shown(string path) { return Stage.Shown(Program.Find(path)); }
    }
}

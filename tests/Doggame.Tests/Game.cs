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

        /// <summary>Game code's exceptions are caught and logged by the loop; none may have happened.</summary>
        public void Dispose()
        {
            EngineLoop.Reset();
            File.Delete(prefs);
            Assert.DoesNotContain("Error: ", output.ToString());
        }

        protected static void Start() { Program.Start(); }

        protected static string Scene { get { return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name; } }

        /// <summary>
        /// A first start: logo, the first story skipped after 3 s, then the main menu, built from a
        /// save in which level <paramref name="open"/> is open as well, as for a player who got that far.
        /// </summary>
        protected static void ToMainMenu(int open = 1)
        {
            Start();
            Run("wait 4.1");
            DataController.inst.setLevelState(open, 1);
            Run("click btnSkip", "wait 1.1");
        }

        /// <summary>From a first start through the level list into level n (1-20), ready to play.</summary>
        protected static void ToLevel(int n)
        {
            ToMainMenu(n);
            Run("click UIMain/btnStart", "click UIMain/btnStartChapter1", "click UIMain/glistLevels/#" + (n - 1), "wait 2.7");
        }

        /// <summary>In level 1: the pen on the label, then the door, which wins.</summary>
        protected static readonly string[] WinLevel1 = { "click leveldognoentry/Content/ItemPen", "wait 0.6",
            "drag leveldognoentry/UI/BackPack/ItemPen leveldognoentry/Content/ItemDogNoEntryLabel", "wait 0.6",
            "click leveldognoentry/Content/n71", "wait 2.2" };

        /// <summary>The ending's dialog is shown with its achievement, which is now unlocked and marked.</summary>
        protected static void AssertEnding(string achievement)
        {
            bool win = !achievement.Contains("_-");
            GComponent dialog = Find<GComponent>(win ? "m_UI_UIWin" : "UILose");
            Assert.True(Stage.Shown(dialog));
            Assert.Equal(GameController.inst.getAchievementsInfo(achievement).Content, dialog.GetChild(win ? "txtWinContent" : "txtLoseContent").text);
            Assert.True(DataController.inst.getAchievementsState(achievement));
            Assert.Equal(win ? 1 : -1, DataController.inst.getAchievementsIsNew(achievement));
        }

        protected static void Run(params string[] commands)
        {
            foreach (string command in commands) Program.Execute(command);
        }

        protected static T Find<T>(string path) where T : GObject { return (T)Program.Find(path); }

        protected static bool Shown(string path)
        {
            try { return Stage.Shown(Program.Find(path)); }
            catch (ArgumentException) { return false; }
        }
    }
}

/*
 * Tests the start sequence by restarting the game with Start and advancing time with Run. A first
 * start shows the logo, then the first comic with its countdown and a skip button that works only
 * after a delay, then the main menu; a later start skips the comic. Results are read from Shown,
 * Scene, Prefs and the output log.
 */
using FairyGUI;
using UnityEngine.UI;
using Xunit;

namespace Doggame.Tests
{
    public class StartTests : Game
    {
        [Fact]
        public void FirstStartShowsTheLogoThenTheFirstStoryThenTheMainMenu()
        {
            Start();
            Run("wait 0.1");
            Assert.True(Shown("UILogo"));
            Run("wait 1");
            Assert.Equal("ManHua01", Scene);
            Assert.True(Shown("UIManhua"));
            Assert.False(Shown("UILogo"));
            Assert.True(Prefs.IsStory01Played);
            // The comic opens at about 1 second and the skip only works after 3 more; skipping
            // goes through a 1.1 second load into Main.
            Run("wait 3", "click btnSkip", "wait 1.1");
            Assert.Equal("Main", Scene);
            Assert.False(Shown("UIManhua"));
            Assert.Equal("50", Find<GTextField>("UIMain/n135/n16").text);
        }

        [Fact]
        public void SecondStartGoesStraightToTheMainMenu()
        {
            ToMainMenu();
            Start();
            Run("wait 2.1");
            Assert.Equal("Main", Scene);
            // Only the log after the last "[scene] Start" is searched, so the comic from the
            // earlier run in ToMainMenu does not count.
            Assert.DoesNotContain("[scene] ManHua01", output.ToString().Substring(output.ToString().LastIndexOf("[scene] Start")));
        }

        [Fact]
        public void ComicCountsDownAndItsSkipButtonComesAfterThreeSeconds()
        {
            Start();
            Run("wait 3.2");
            Assert.Equal("8", FindText("timeBoard").text);
            Run("click btnSkip");
            // At 3.2 seconds the click is too early, and the scene stays on the comic; one second
            // later the same click works.
            Assert.Equal("ManHua01", Scene);
            Run("wait 1", "click btnSkip");
            Assert.True(Shown("UILoadingWithBack"));
            Run("wait 1.1");
            Assert.Equal("Main", Scene);
        }

        [Fact]
        public void ComicGoesOnAtTheEndOfItsCountdown()
        {
            Start();
            // With no clicks, the countdown runs out and the game moves on to Main by itself,
            // playing its sound on the way.
            Run("wait 12.2");
            Assert.Equal("Main", Scene);
            Assert.Contains("[sound] paizhao", output.ToString());
        }

        /// <summary>
        /// Searches every GameObject that EngineLoop.Objects yields and returns the Text of the
        /// first one with that name, or null if none matches.
        /// </summary>
        static Text FindText(string name)
        {
            foreach (UnityEngine.GameObject go in UnityEngine.EngineLoop.Objects())
                if (go.name == name) return go.GetComponent<Text>();
            return null;
        }
    }
}

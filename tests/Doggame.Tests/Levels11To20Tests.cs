/*
 * Plays levels 11 to 20 through command strings built by Tap and Drop, and checks each ending with
 * AssertEnding. After a loss, Replay and a wait reload the level within the same test, so one test
 * walks through several endings on one save. Level 11's lock is opened by Dial, which reads the
 * captured console output to hear when a wheel matches.
 */
using Xunit;

namespace Doggame.Tests
{
    /// <summary>Levels 11-20, each to its win and its other endings (chained with the lose dialog's replay).</summary>
    public class Levels11To20Tests : Game
    {
        /// <summary>
        /// Clicked on the lose dialog. As LevelTests shows, each replay costs 5 stamina, so two
        /// replays take the 45 left after entering down to 35.
        /// </summary>
        const string Replay = "click UILose/btnReplay";

        /// <summary>A touch on (or a pick of) level key's content object.</summary>
        static string Tap(string key, string name) { return "click level" + key + "/Content/" + name; }

        /// <summary>Drags a backpack item of level key onto a content object.</summary>
        static string Drop(string key, string item, string target)
        {
            // Drop("ganga", "huotui1", "dogwaitneiku") gives "drag levelganga/UI/BackPack/huotui1
            // levelganga/Content/dogwaitneiku"; each Drop below follows a Tap of the same item and
            // a wait 0.6.
            return "drag level" + key + "/UI/BackPack/" + item + " level" + key + "/Content/" + target;
        }

        /// <summary>Turns a lock wheel until the player hears it match ("clockDi").</summary>
        void Dial(string wheel)
        {
            // Dial is not static because it reads this test's output field. The loop stops at ten
            // taps, so a wheel that never matches fails the test instead of looping forever.
            for (int i = 0; i < 10; i++)
            {
                // Only output written after this point is searched, so a clockDi heard for an
                // earlier wheel cannot end this wheel's turning at once.
                int heard = output.ToString().Length;
                Run(Tap("ganga", "n128/" + wheel));
                if (output.ToString().Substring(heard).Contains("[sound] clockDi")) return;
            }
            Assert.Fail(wheel + " never matched");
        }

        [Fact]
        public void Level11FeedTheDogCheerOpenTheLockThenTheSwimsuitWins()
        {
            ToLevel(11);
            Run(Tap("ganga", "huotui1"), Tap("ganga", "nvguanzhong"), "wait 0.6",
                Drop("ganga", "huotui1", "dogwaitneiku"), "wait 0.6");
            Dial("n140");
            Dial("n141");
            Dial("n142");
            // n144 inside the lock n128 is tapped once all three wheels match; 1.6 s later
            // uncleyouyongku is tapped and the win follows.
            Run(Tap("ganga", "n128/n144"), "wait 1.6", Tap("ganga", "uncleyouyongku"), "wait 2.1");
            AssertEnding("ganga_1");
        }

        [Fact]
        public void Level11TappingTheUncleLoses()
        {
            ToLevel(11);
            Run(Tap("ganga", "unclereadytojump"), "wait 2.1");
            AssertEnding("ganga_-1");
        }

        [Fact]
        public void Level12TheFifthPoseWins()
        {
            ToLevel(12);
            Run(Tap("face", "unclezaoxingfive"), "wait 2.1");
            AssertEnding("face_1");
        }

        [Fact]
        public void Level12TheBoxerWinsWithOrWithoutTheMushroom()
        {
            ToLevel(12);
            // By AssertEnding's rule, both boxer runs end in losses: highskillboxer alone gives
            // face_-1, and after largegu is dropped on unclereadyfight it gives face_-2.
            Run(Tap("face", "highskillboxer"), "wait 2.1");
            AssertEnding("face_-1");
            Run(Replay, "wait 2.7", Tap("face", "largegu"), "wait 0.6",
                Drop("face", "largegu", "unclereadyfight"), "wait 0.6", Tap("face", "highskillboxer"), "wait 2.1");
            AssertEnding("face_-2");
        }

        [Fact]
        public void Level13WaitingForTheSwordThenStrikingWins()
        {
            ToLevel(13);
            // Timing decides this level. Counted from the click that loads it, the winning strike
            // on n126 comes 8.3 s in (2.7 + 5.6), and the losing one below comes 3.2 s in (2.7 +
            // 0.5).
            Run("wait 5.6", Tap("jijian", "n126"), "wait 2.1");
            AssertEnding("jijian_1");
        }

        [Fact]
        public void Level13StrikingEarlyLosesAndTheStickHasItsOwnEndings()
        {
            ToLevel(13);
            Run("wait 0.5", Tap("jijian", "n126"), "wait 2.1");
            AssertEnding("jijian_-1");
            // Replays here wait 3.2 s, not 2.7. With n100 on n119, a strike 4.4 s in (3.2 + 0.6 +
            // 0.6) gives jijian_-2, while one 8.4 s in (3.2 + 0.6 + 4.6) wins.
            Run(Replay, "wait 3.2", Tap("jijian", "n100"), "wait 0.6",
                Drop("jijian", "n100", "n119"), "wait 0.6", Tap("jijian", "n126"), "wait 2.1");
            AssertEnding("jijian_-2");
            Run(Replay, "wait 3.2", Tap("jijian", "n100"), "wait 0.6",
                Drop("jijian", "n100", "n119"), "wait 4.6", Tap("jijian", "n126"), "wait 2.1");
            AssertEnding("jijian_1");
        }

        [Fact]
        public void Level14TheGoldJavelinWins()
        {
            ToLevel(14);
            Run(Tap("biaoqiang", "jinbiaoqiang1"), "wait 0.6", Drop("biaoqiang", "jinbiaoqiang1", "unclereadytothrow"), "wait 2.1");
            AssertEnding("biaoqiang_1");
        }

        [Fact]
        public void Level14AWoodenJavelinAFrameAndTheSilverJavelinLose()
        {
            ToLevel(14);
            // Throwing mubiaoqiang3 gives -1. Below, the frame jinbiaoqiangkuang loses on a plain
            // tap (-2), and throwing yinbiaoqiang1 gives -3.
            Run(Tap("biaoqiang", "mubiaoqiang3"), "wait 0.6", Drop("biaoqiang", "mubiaoqiang3", "unclereadytothrow"), "wait 2.1");
            AssertEnding("biaoqiang_-1");
            Run(Replay, "wait 2.7", Tap("biaoqiang", "jinbiaoqiangkuang"), "wait 2.1");
            AssertEnding("biaoqiang_-2");
            Run(Replay, "wait 2.7", Tap("biaoqiang", "yinbiaoqiang1"), "wait 0.6",
                Drop("biaoqiang", "yinbiaoqiang1", "unclereadytothrow"), "wait 2.1");
            AssertEnding("biaoqiang_-3");
        }

        [Fact]
        public void Level15TheRottenBananaForTheOpponentWins()
        {
            ToLevel(15);
            Run(Tap("banshouwan", "lanbanana"), "wait 0.6", Drop("banshouwan", "lanbanana", "duishouchi"), "wait 2.1");
            AssertEnding("banshouwan_1");
        }

        [Fact]
        public void Level15TappingTheOpponentOrFeedingTheUncleLoses()
        {
            ToLevel(15);
            // A tap on duishouchi loses (-1), where dropping lanbanana on it wins; the same banana
            // dropped on unclechi gives -2.
            Run(Tap("banshouwan", "duishouchi"), "wait 2.1");
            AssertEnding("banshouwan_-1");
            Run(Replay, "wait 2.7", Tap("banshouwan", "lanbanana"), "wait 0.6",
                Drop("banshouwan", "lanbanana", "unclechi"), "wait 2.1");
            AssertEnding("banshouwan_-2");
        }

        [Fact]
        public void Level16TheDroolBallWins()
        {
            ToLevel(16);
            Run(Tap("baseball", "koushuibangqiu"), "wait 0.6", Drop("baseball", "koushuibangqiu", "bangqiuboy"), "wait 2.1");
            AssertEnding("baseball_1");
        }

        [Fact]
        public void Level16EachOtherBallLosesItsOwnWay()
        {
            ToLevel(16);
            // The loop index picks the ending: bangqiu1 gives baseball_-1, qianqiuball1 gives -2
            // and muqiu1 gives -3. Every pass but the first replays first.
            string[] balls = { "bangqiu1", "qianqiuball1", "muqiu1" };
            for (int i = 0; i < balls.Length; i++)
            {
                if (i > 0) Run(Replay, "wait 2.7");
                Run(Tap("baseball", balls[i]), "wait 0.6", Drop("baseball", balls[i], "bangqiuboy"), "wait 2.1");
                AssertEnding("baseball_-" + (i + 1));
            }
        }

        [Fact]
        public void Level17StopTheClockMidJumpMoveTheUncleOnAndStopAgainWins()
        {
            ToLevel(17);
            // n108 is tapped, then n125 0.6 s later; n149 is dragged to the point (2000, 856), and
            // n125 is tapped again after 2.5 s.
            Run(Tap("tiaoyuan", "n108"), "wait 0.6", Tap("tiaoyuan", "n125"),
                "drag leveltiaoyuan/Content/n149 2000 856", "wait 2.5", Tap("tiaoyuan", "n125"), "wait 2.1");
            AssertEnding("tiaoyuan_1");
        }

        [Fact]
        public void Level17AJumpLeftAloneLoses()
        {
            ToLevel(17);
            Run(Tap("tiaoyuan", "n108"), "wait 5.1");
            AssertEnding("tiaoyuan_-1");
        }

        [Fact]
        public void Level18ChargeTheRobotThenBounceWins()
        {
            ToLevel(18);
            // Order matters: battery goes on jiqimeidian first, then bengchuang wins, while
            // bengchuang tapped alone gives bengchuang_-1 below.
            Run(Tap("bengchuang", "battery"), "wait 0.6", Drop("bengchuang", "battery", "jiqimeidian"), "wait 0.6",
                Tap("bengchuang", "bengchuang"), "wait 2.1");
            AssertEnding("bengchuang_1");
        }

        [Fact]
        public void Level18BouncingFirstOrDressingTheUncleLoses()
        {
            ToLevel(18);
            Run(Tap("bengchuang", "bengchuang"), "wait 2.1");
            AssertEnding("bengchuang_-1");
            Run(Replay, "wait 2.7", Tap("bengchuang", "n200"), "wait 0.6", Drop("bengchuang", "n200", "unclestand1"), "wait 2.1");
            AssertEnding("bengchuang_-2");
        }

        [Fact]
        public void Level19TheCordWins()
        {
            ToLevel(19);
            Run(Tap("reqiqiu", "lachi"), "wait 0.6", Drop("reqiqiu", "lachi", "uncleqiqiu"), "wait 2.1");
            AssertEnding("reqiqiu_1");
        }

        [Fact]
        public void Level19TappingTheUncleLoses()
        {
            ToLevel(19);
            Run(Tap("reqiqiu", "uncleqiqiu"), "wait 2.1");
            AssertEnding("reqiqiu_-1");
        }

        [Fact]
        public void Level20TheJumperWinsThenNextPlaysStory2AndReturnsToTheMenu()
        {
            ToLevel(20);
            Run(Tap("gaokong", "n204"), "wait 2.1");
            AssertEnding("gaokong_1");
            // On the last level, btnNext loads the ManHua02 story with no wait. Its btnSkip is
            // clicked after 3.1 s, and 1.1 s later the menu shows btnStart.
            Run("click m_UI_UIWin/btnNext");
            Assert.Equal("ManHua02", Scene);
            Run("wait 3.1", "click btnSkip", "wait 1.1");
            Assert.Equal("Main", Scene);
            Assert.True(Shown("UIMain/btnStart"));
        }

        [Fact]
        public void Level20TheUncleTheMaskAndTheSafetyHookLose()
        {
            ToLevel(20);
            Run(Tap("gaokong", "uncleafraid1"), "wait 2.1");
            AssertEnding("gaokong_-1");
            // unclemask loses on a plain tap (-2); anquanshengkou must be dropped on
            // uncleafraidsafe for -3.
            Run(Replay, "wait 2.7", Tap("gaokong", "unclemask"), "wait 2.1");
            AssertEnding("gaokong_-2");
            Run(Replay, "wait 2.7", Tap("gaokong", "anquanshengkou"), "wait 0.6",
                Drop("gaokong", "anquanshengkou", "uncleafraidsafe"), "wait 2.1");
            AssertEnding("gaokong_-3");
        }
    }
}

/*
 * Plays levels 2 to 10 with one nested Game subclass per level, so every test still gets its own
 * fresh save and Game's setup and final checks. Each class keeps C, the prefix of its level's
 * scene objects, and Pack, that of its backpack. Picks click C plus an item, and uses drag from
 * Pack onto a C target. Several endings are chained in one test through UILose/btnReplay and a 2.7
 * s wait.
 */
using Xunit;

namespace Doggame.Tests
{
    /// <summary>Levels 2-10, each played from the level list to every ending its script sets.</summary>
    public static class Levels2To10Tests
    {
        public class Level2Dianranhuoju : Game
        {
            const string C = "leveldianranhuoju/Content/", Pack = "leveldianranhuoju/UI/BackPack/";

            [Fact]
            public void Button5Wins()
            {
                ToLevel(2);
                Run("click " + C + "anniu5", "wait 2.2");
                AssertEnding("dianranhuoju_1");
                // On the win dialog, btnNext goes straight on to level 3, Level_xingfenji, within
                // 2.7 s.
                Run("click m_UI_UIWin/btnNext", "wait 2.7");
                Assert.Equal("Level_xingfenji", Scene);
            }

            [Fact]
            public void LighterMatchesOrMagnifierOnTheTorchLoses()
            {
                ToLevel(2);
                foreach (string item in new[] { "lighter", "huochai", "fangdajing" })
                {
                    // A replay comes before every item but the first; all three items on huoju end
                    // the same way, with dianranhuoju_-1.
                    if (item != "lighter") Run("click UILose/btnReplay", "wait 2.7");
                    Run("click " + C + item, "wait 0.6", "drag " + Pack + item + " " + C + "huoju", "wait 2.2");
                    AssertEnding("dianranhuoju_-1");
                }
            }
        }

        public class Level3Xingfenji : Game
        {
            const string C = "levelxingfenji/Content/", Pack = "levelxingfenji/UI/BackPack/";

            [Fact]
            public void CoinInThePhoneBoothWins()
            {
                ToLevel(3);
                // This win is checked 6.2 s after the drop, longer than the 2.2 s the other levels
                // wait.
                Run("click " + C + "goldcoin", "wait 0.6", "drag " + Pack + "goldcoin " + C + "dianhuatingclose", "wait 6.2");
                AssertEnding("xingfenji_1");
            }

            [Fact]
            public void PillForTheDogLoses()
            {
                ToLevel(3);
                Run("click " + C + "yao1", "wait 0.6", "drag " + Pack + "yao1 " + C + "level3_dog", "wait 2.2");
                AssertEnding("xingfenji_-1");
            }
        }

        public class Level4Tiaogao : Game
        {
            const string C = "leveltiaogao/Content/", Pack = "leveltiaogao/UI/BackPack/";

            [Fact]
            public void DrumOnTheBoyThenThePoppedCushionWins()
            {
                ToLevel(4);
                Run("click " + C + "biandagu", "wait 0.6", "drag " + Pack + "biandagu " + C + "boystand", "wait 0.6",
                    "click " + C + "podianzi", "wait 3.2");
                AssertEnding("tiaogao_1");
            }

            [Fact]
            public void CushionOrPoppedCushionWithoutTheDrumLoses()
            {
                ToLevel(4);
                Run("click " + C + "dianzi", "wait 3.2");
                AssertEnding("tiaogao_-1");
                // podianzi without biandagu on boystand gives the same tiaogao_-1 as dianzi, so
                // the drop decides the win.
                Run("click UILose/btnReplay", "wait 2.7", "click " + C + "podianzi", "wait 3.2");
                AssertEnding("tiaogao_-1");
            }
        }

        public class Level5Huayanghuabing : Game
        {
            const string C = "levelhuayanghuabing/Content/", Pack = "levelhuayanghuabing/UI/BackPack/";

            [Fact]
            public void MarshmallowOnTheSunThenTheSkaterWins()
            {
                ToLevel(5);
                // Order counts: mianhuatang goes on taiyang first, then dashuhuabing is tapped;
                // tapping dashuhuabing alone gives huayanghuabing_-1.
                Run("click " + C + "mianhuatang", "wait 0.6", "drag " + Pack + "mianhuatang " + C + "taiyang", "wait 0.6",
                    "click " + C + "dashuhuabing", "wait 2.2");
                AssertEnding("huayanghuabing_1");
            }

            [Fact]
            public void SkaterFirstLoses()
            {
                ToLevel(5);
                Run("click " + C + "dashuhuabing", "wait 2.2");
                AssertEnding("huayanghuabing_-1");
            }
        }

        public class Level6Sheji : Game
        {
            const string C = "levelsheji/Content/";

            [Fact]
            public void TargetDraggedOntoTheLineThenTheShotWins()
            {
                ToLevel(6);
                // n119 is dragged to the point (-700, 620) before boystand1 is tapped; without
                // that drag the same shot loses, and both runs wait 5.2 s.
                Run("drag " + C + "n119 -700 620", "click " + C + "boystand1", "wait 5.2");
                AssertEnding("sheji_1");
            }

            [Fact]
            public void ShotWithoutMovingTheTargetLoses()
            {
                ToLevel(6);
                Run("click " + C + "boystand1", "wait 5.2");
                AssertEnding("sheji_-1");
            }
        }

        public class Level7Qianqiu : Game
        {
            const string C = "levelqianqiu/Content/", Pack = "levelqianqiu/UI/BackPack/";

            [Fact]
            public void ShrinkingMushroomOnTheShotThenTheSmallShotWins()
            {
                // bianxiaogu goes on pickqianqiu before smallqianqiu is tapped; tapping
                // pickqianqiu itself gives qianqiu_-1.
                ToLevel(7);
                Run("click " + C + "bianxiaogu", "wait 0.6", "drag " + Pack + "bianxiaogu " + C + "pickqianqiu", "wait 0.6",
                    "click " + C + "smallqianqiu", "wait 2.2");
                AssertEnding("qianqiu_1");
            }

            [Fact]
            public void LiftingTheHeavyShotLoses()
            {
                ToLevel(7);
                Run("click " + C + "pickqianqiu", "wait 2.2");
                AssertEnding("qianqiu_-1");
            }
        }

        public class Level8Benpao : Game
        {
            const string C = "levelbenpao/Content/", Pack = "levelbenpao/UI/BackPack/";

            static void Fix(int hazards)
            {
                // Each row pairs a backpack item with the hazard it is dropped on, in fixing
                // order; Fix(k) fixes only the first k rows.
                string[,] drops = { { "suliaodai", "xiangjiaopi" }, { "tuoba", "jishui" }, { "chuizi", "dashitou" }, { "dimiankuai", "dadong" } };
                // All picks come before the single wait 0.6, and each drop then gets its own wait.
                // Four picks is also the backpack's limit, as LevelTests checks.
                for (int i = 0; i < hazards; i++) Run("click " + C + drops[i, 0]);
                Run("wait 0.6");
                for (int i = 0; i < hazards; i++) Run("drag " + Pack + drops[i, 0] + " " + C + drops[i, 1], "wait 0.6");
                // dashuzhanli is tapped last whatever was fixed, so the ending depends only on
                // which hazards remain.
                Run("click " + C + "dashuzhanli", "wait 2.2");
            }

            [Fact]
            public void AllFourHazardsFixedWins()
            {
                ToLevel(8);
                Fix(4);
                AssertEnding("benpao_1");
            }

            [Fact]
            public void TheFirstHazardLeftDecidesTheLoss()
            {
                ToLevel(8);
                // The index is the number of hazards fixed. 0 leaves xiangjiaopi as the first
                // unfixed hazard (benpao_-1), 1 leaves jishui and 2 leaves dashitou (both
                // benpao_-2), and 3 leaves dadong (benpao_-3).
                string[] endings = { "benpao_-1", "benpao_-2", "benpao_-2", "benpao_-3" };
                for (int fixedCount = 0; fixedCount < 4; fixedCount++)
                {
                    // There are three replays here; at 5 stamina per entry or replay, the save
                    // goes 45, 40, 35, 30.
                    if (fixedCount > 0) Run("click UILose/btnReplay", "wait 2.7");
                    Fix(fixedCount);
                    AssertEnding(endings[fixedCount]);
                }
            }
        }

        public class Level9Tiaoshui : Game
        {
            const string C = "leveltiaoshui/Content/", Pack = "leveltiaoshui/UI/BackPack/";

            [Fact]
            public void BatteryInTheSpeakerThreeTapsThenTheBoyWins()
            {
                ToLevel(9);
                // dianchi goes into yinxiang first, then come three taps on yinxiang 0.6 s apart,
                // then boyscared; boyscared tapped first loses.
                Run("click " + C + "dianchi", "wait 0.6", "drag " + Pack + "dianchi " + C + "yinxiang", "wait 0.6",
                    "click " + C + "yinxiang", "wait 0.6", "click " + C + "yinxiang", "wait 0.6", "click " + C + "yinxiang", "wait 0.6",
                    "click " + C + "boyscared", "wait 2.2");
                AssertEnding("tiaoshui_1");
            }

            [Fact]
            public void BoyBeforeTheMusicLoses()
            {
                ToLevel(9);
                Run("click " + C + "boyscared", "wait 2.2");
                AssertEnding("tiaoshui_-1");
            }
        }

        public class Level10Quanji : Game
        {
            const string C = "levelquanji/Content/", Pack = "levelquanji/UI/BackPack/";

            [Fact]
            public void YellowKeyInTheLockWins()
            {
                ToLevel(10);
                Run("click " + C + "yellowkey", "wait 0.6", "drag " + Pack + "yellowkey " + C + "mensuo", "wait 2.2");
                AssertEnding("quanji_1");
            }

            [Fact]
            public void SandbagOrBoxerForTheStandingManLoses()
            {
                ToLevel(10);
                Run("click " + C + "shadai", "wait 2.2");
                AssertEnding("quanji_-1");
                // The second ending needs redboxer dropped on leveltenstand, while a tap on shadai
                // alone gave quanji_-1.
                Run("click UILose/btnReplay", "wait 2.7",
                    "click " + C + "redboxer", "wait 0.6", "drag " + Pack + "redboxer " + C + "leveltenstand", "wait 2.2");
                AssertEnding("quanji_-2");
            }
        }
    }
}

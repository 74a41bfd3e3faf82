/*
 * Plays level 1 (leveldognoentry) and level 8 (levelbenpao) through Game's typed commands, and
 * checks the dialogs shown and the save left behind. Stamina starts at 50 on each fresh save.
 * Entering a level or replaying takes 5 and a win gives 5 back, which gives the 45, 50 and 40
 * checked below.
 */
using FairyGUI;
using Xunit;

namespace Doggame.Tests
{
    public class LevelTests : Game
    {
        /// <summary>
        /// Prefix of level 1's scene objects; n71 under it is the door, as WinLevel1 in Game shows.
        /// </summary>
        const string Level1 = "leveldognoentry/Content/";

        [Fact]
        public void Level1PenOnTheLabelThenTheDoorWinsFiveStaminaAndOpensLevel2()
        {
            ToLevel(1);
            Run(WinLevel1);
            AssertEnding("dognoentry_1");
            Assert.True(Shown("m_UI_UIWin/imgIsNew"));
            // Winning level 1 opens level 2 (state 1), and level 2's list entry shows its c1
            // controller at page 0 once the menu is back.
            Assert.Equal(1, DataController.inst.getLevelState(2));
            // 50 again: 45 after entering, plus the 5 the win gives back.
            Assert.Equal(50, DataController.inst.getTiLi());
            Run("click m_UI_UIWin/btnBack", "wait 1.1");
            Assert.Equal(0, Find<GComponent>("UIMain/glistLevels/#1").GetController("c1").selectedIndex);
            Run("click UIMain/glistLevels/#1", "wait 2.7");
            Assert.Equal("Level_dianranhuoju", Scene);
            Assert.Equal(45, DataController.inst.getTiLi());
        }

        [Fact]
        public void Level1DoorFirstLoses()
        {
            ToLevel(1);
            // The door with no pen on the label gives dognoentry_-1, so AssertEnding looks for
            // UILose.
            Run("click " + Level1 + "n71", "wait 2.2");
            AssertEnding("dognoentry_-1");
        }
    
        /// <summary>
        /// Which of the level's views is shown: 0 is the leftmost and 2 the rightmost, and the
        /// level opens on 1.
        /// </summary>
        static int Page { get { return Find<GComponent>("leveldognoentry").GetController("sceneChange").selectedIndex; } }

        [Fact]
        public void ArrowsMoveBetweenTheViewsAndHideAtTheEnds()
        {
            ToLevel(1);
            Assert.Equal(1, Page);
            Assert.True(Shown("leveldognoentry/UI/BtnLeft") && Shown("leveldognoentry/UI/BtnRight"));
            Run("click leveldognoentry/UI/BtnLeft");
            Assert.Equal(0, Page);
            // Each arrow hides once its end view is reached, while the other arrow stays shown.
            Assert.False(Shown("leveldognoentry/UI/BtnLeft"));
            Run("click leveldognoentry/UI/BtnRight", "click leveldognoentry/UI/BtnRight");
            Assert.Equal(2, Page);
            Assert.False(Shown("leveldognoentry/UI/BtnRight"));
            Assert.True(Shown("leveldognoentry/UI/BtnLeft"));
        }

        [Fact]
        public void PauseClosesRestartsForFiveAndGoesBackToTheLevelList()
        {
            ToLevel(1);
            Run("click leveldognoentry/UI/BtnPause", "click m_UI_UIPause/btnClose");
            Assert.False(Shown("m_UI_UIPause"));
            Run("click leveldognoentry/UI/BtnPause", "click m_UI_UIPause/btnRestart", "wait 2.1");
            // The restart costs 5 more: 45 after entering, then 40, with the same level loaded
            // again.
            Assert.Equal(40, DataController.inst.getTiLi());
            Assert.Equal("Level_dognoentry", Scene);
            Run("click leveldognoentry/UI/BtnPause", "click m_UI_UIPause/btnBack", "wait 0.1");
            // The loading tip is read 0.1 s after Back and again at 0.85 s; it must have changed
            // by then, and the menu must be active by 1.1 s.
            string tip = Find<GObject>("UILoadingWithBack/lblTips").text;
            Run("wait 0.75");
            Assert.NotEqual(tip, Find<GObject>("UILoadingWithBack/lblTips").text);
            Run("wait 0.25");
            Assert.Equal("Main", Scene);
            Assert.True(Shown("UIMain/glistLevels"));
            Assert.False(Shown("UIMain/glistLevels2"));
        }

        [Fact]
        public void HintsFollowTheHintStateAndTheLastPlaysTheVideoTip()
        {
            ToLevel(1);
            Run("click leveldognoentry/UI/BtnQuestion");
            // The hint buttons unlock one at a time: with hint state 0, only the first is enabled.
            Assert.True(Find<GObject>("UI_UIQuestion/btnTip01").enabled);
            Assert.False(Find<GObject>("UI_UIQuestion/btnTip02").enabled);
            Run("click UI_UIQuestion/btnTip01", "wait 0.1");
            Assert.Equal(DataController.inst.getLevelTip("dognoentry", 1), Find<GObject>("UIYes/lblContent").text);
            // Viewing a hint raises the level's hint state to that hint's number and enables the
            // next button.
            Assert.Equal(1, DataController.inst.getLevelTipsState("dognoentry"));
            Assert.True(Find<GObject>("UI_UIQuestion/btnTip02").enabled);
            Assert.False(Find<GObject>("UI_UIQuestion/btnTip03").enabled);
            Run("click UIYes/btnClose", "click UI_UIQuestion/btnTip02", "wait 0.1");
            Assert.Equal(DataController.inst.getLevelTip("dognoentry", 2), Find<GObject>("UIYes/lblContent").text);
            Assert.Equal(2, DataController.inst.getLevelTipsState("dognoentry"));
            Run("click UIYes/btnClose", "click UI_UIQuestion/btnTip03", "wait 0.1");
            // The third hint plays a video; the video stub prints its url, so the test searches
            // the captured console output.
            Assert.Contains("[video] play Data/dognoentry.mp4", output.ToString());
            Assert.Equal(3, DataController.inst.getLevelTipsState("dognoentry"));
        }

        const string Benpao = "levelbenpao/Content/";

        [Fact]
        public void BackpackHoldsFourAndReturnsOrBinsWhatIsDroppedElsewhere()
        {
            // Four picks fill the backpack. The fifth pick, made after the wait, is refused with
            // the ItemsMoreThanFour text.
            ToLevel(8);
            Run("click " + Benpao + "nokia", "click " + Benpao + "tuoba", "click " + Benpao + "suliaodai", "click " + Benpao + "chuizi",
                "wait 0.6", "click " + Benpao + "dimiankuai");
            Assert.Equal(4, Find<GList>("levelbenpao/UI/BackPack").numChildren);
            Assert.Equal(DataController.inst.getLocalValue("ItemsMoreThanFour"), Find<GObject>("UIYes/lblContent").text);
            // An item dropped on an empty point (500, 300) goes back to the backpack.
            Run("click UIYes/btnClose", "drag levelbenpao/UI/BackPack/nokia 500 300", "wait 0.6");
            Assert.NotNull(Find<GList>("levelbenpao/UI/BackPack").GetChild("nokia"));
            // Dropping an item on the trash asks first: No keeps the item, while Yes removes it
            // and leaves three.
            Run("drag levelbenpao/UI/BackPack/nokia levelbenpao/UI/comTrash", "click UIYesNo2/btnNo", "wait 0.6");
            Assert.NotNull(Find<GList>("levelbenpao/UI/BackPack").GetChild("nokia"));
            Run("drag levelbenpao/UI/BackPack/nokia levelbenpao/UI/comTrash", "click UIYesNo2/btnYes", "wait 0.6");
            Assert.Null(Find<GList>("levelbenpao/UI/BackPack").GetChild("nokia"));
            Assert.Equal(3, Find<GList>("levelbenpao/UI/BackPack").numChildren);
        }

        [Fact]
        public void LoseDialogOffersTipsReplayAndBack()
        {
            ToLevel(1);
            Run("click " + Level1 + "n71", "wait 2.2", "click UILose/btnShowTips", "click UI_UIQuestion/btnTip01", "wait 0.1");
            Assert.Equal(DataController.inst.getLevelTip("dognoentry", 1), Find<GObject>("UIYes/lblContent").text);
            Run("click UIYes/btnClose");
            Run("click UI_UIQuestion/btnClose", "click UILose/btnReplay", "wait 2.1");
            // The replay is charged like a restart: 45 after entering, then 40 after the replay.
            Assert.Equal(40, DataController.inst.getTiLi());
            Assert.Equal("Level_dognoentry", Scene);
            Run("click " + Level1 + "n71", "wait 2.2", "click UILose/btnBack", "wait 1.1");
            Assert.Equal("Main", Scene);
            Assert.True(Shown("UIMain/glistLevels"));
        }
    }
}

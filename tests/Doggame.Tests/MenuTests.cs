/*
 * Tests the main menu and its dialogs from start to finish through the helpers inherited from
 * Game. ToMainMenu or ToLevel sets up a starting state. Run then feeds scripted commands: click on
 * a slash-separated UI path (where #n picks a list item), wait for some seconds, or set a
 * control's value. Text, Find, Shown and Scene read back the result. Many tests also check
 * DataController, GameController, Prefs or the captured output log directly, so they cover both
 * what is drawn and the data behind it.
 */
using FairyGUI;
using Xunit;

namespace Doggame.Tests
{
    public class MenuTests : Game
    {
        /// <summary>
        /// Reads the text of whatever Program.Find returns for the path, so a path that resolves to
        /// nothing fails inside this helper rather than in the assertion.
        /// </summary>
        static string Text(string path) { return Program.Find(path).text; }

        [Fact]
        public void StaminaIsShownWithItsRefillCountdownAndChangesWithAnEffect()
        {
            // From the main menu at 50, entering the first level shows a "-5" effect, and the
            // count then reads 45 on both the day screen and the level's own UI.
            ToMainMenu();
            Assert.Equal("50", Text("UIMain/n135/n16"));
            Run("wait 1.1");
            // One second in, the countdown label must read 04:xx or 05:xx.
            Assert.Matches(@"^0[45]:\d\d$", Text("UIMain/n135/n17"));
            Run("click UIMain/btnStart", "click UIMain/btnStartChapter1", "click UIMain/glistLevels/#0", "wait 0.1");
            Assert.Equal("-5", Text("UITiLiEffect/ntili"));
            Run("wait 0.5");
            Assert.Equal("45", Text("UIWhichDay/n52/n16"));
            Run("wait 2.1");
            Assert.Equal("45", Text("leveldognoentry/UI/n15/n16"));
        }

        [Fact]
        public void StaminaDialogClosesOnNoAndAddsTenAfterTheAdOnYes()
        {
            ToLevel(1);
            Run("click leveldognoentry/UI/n15");
            Assert.True(Shown("m_UI_UITiLi"));
            Run("click m_UI_UITiLi/btnNo");
            Assert.False(Shown("m_UI_UITiLi"));
            Run("click leveldognoentry/UI/n15", "click m_UI_UITiLi/btnYes");
            Assert.False(Shown("m_UI_UITiLi"));
            // Right after Yes the value is still 45, and it reaches 50 only after the following
            // 1.1 second wait, together with the "+10" effect.
            Assert.Equal(45, DataController.inst.getTiLi());
            Run("wait 1.1");
            Assert.Equal(50, DataController.inst.getTiLi());
            Assert.Equal("+10", Text("UITiLiEffect/ntili"));
        }

        [Fact]
        public void StartingALevelWithTooLittleStaminaOffersTheStaminaDialog()
        {
            ToMainMenu();
            // Three is below the 5 that entering a level takes in the first test, so the click
            // should open the dialog instead of loading the level.
            Prefs.TiLiNum = 3;
            Run("click UIMain/btnStart", "click UIMain/btnStartChapter1", "click UIMain/glistLevels/#0", "wait 0.6");
            Assert.True(Shown("m_UI_UITiLi"));
            // The scene stays Main and the count stays at 3, so nothing was taken for the refused
            // start.
            Assert.Equal("Main", Scene);
            Assert.Equal(3, DataController.inst.getTiLi());
        }

        [Fact]
        public void LevelSelectGoesThroughTheChaptersIntoALevel()
        {
            // ToMainMenu(2) leaves item #1 of chapter 1 playable here, while after a plain
            // ToMainMenu() in LockedLevelsDoNothing the same item is locked.
            ToMainMenu(2);
            Run("click UIMain/btnStart");
            // The controller index going from its start to 1 is the only sign here that btnStart
            // switched the menu page.
            Assert.Equal(1, Find<GComponent>("UIMain").GetController("c1").selectedIndex);
            Run("click UIMain/btnReturn1", "click UIMain/btnStart", "click UIMain/btnStartChapter2");
            Assert.True(Shown("UIMain/glistLevels2"));
            Assert.False(Shown("UIMain/glistLevels"));
            Run("click UIMain/glistLevels2/#0");
            // The second chapter's first item only shows a localized notice and takes nothing,
            // since the count is still 50.
            Assert.Equal(DataController.inst.getLocalValue("Chapter2IsComingSoon"), Text("UIYes/lblContent"));
            Assert.Equal(50, DataController.inst.getTiLi());
            Run("click UIYes/btnClose", "click UIMain/btnReturn2", "click UIMain/btnStartChapter1", "click UIMain/glistLevels/#1", "wait 0.6");
            // Item #1 is the second level, so the day screen shows "2", and the level scene loads
            // after a further 2.1 seconds at a cost of 5.
            Assert.Equal("2", Text("UIWhichDay/lblTitle"));
            Assert.Equal(DataController.inst.getLevelName("dianranhuoju"), Text("UIWhichDay/lblLevelName"));
            Run("wait 2.1");
            Assert.Equal("Level_dianranhuoju", Scene);
            Assert.Equal(45, DataController.inst.getTiLi());
        }

        [Fact]
        public void LockedLevelsDoNothing()
        {
            ToMainMenu();
            Run("click UIMain/btnStart", "click UIMain/btnStartChapter1", "click UIMain/glistLevels/#1", "wait 0.6");
            // Controller state 4 marks the item as locked, and clicking it neither opens
            // UIWhichDay nor changes the count.
            Assert.Equal(4, Find<GComponent>("UIMain/glistLevels/#1").GetController("c1").selectedIndex);
            Assert.Equal(50, DataController.inst.getTiLi());
            Assert.False(Shown("UIWhichDay"));
        }

        [Fact]
        public void AchievementsListOpenDetailsAndUnlockByAd()
        {
            ToLevel(1);
            // Losing once and replaying before winning level 1 sets up the achievement entries
            // that the counts below expect.
            Run("click leveldognoentry/Content/n71", "wait 2.2", "click UILose/btnReplay", "wait 2.7");
            Run(WinLevel1);
            Run("click m_UI_UIWin/btnBack", "wait 1.1");
            Assert.True(Shown("UIMain/glistLevels"));
            Run("click UIMain/btnReturn2", "click UIMain/btnReturn1");
            Assert.True(Shown("UIMain/RedPointTip"));
            Run("click UIMain/btnAchieve", "wait 0.1");
            // Each "1/n" label shows the unlocked total of one list: one of 20 in one list and one
            // of 33 in the other.
            Assert.Equal("1/20", Text("UI_UIAchievement/n101"));
            Assert.Equal("1/33", Text("UI_UIAchievement/n83"));
            Assert.Equal("1", Text("UI_UIAchievement/comRedPointTipLeft/lblNum"));
            Assert.Equal("1", Text("UI_UIAchievement/comRedPointTipRight/lblNum"));
            Assert.True(Shown("UI_UIAchievement/n68/#0/n59"));
            Run("click UI_UIAchievement/n68/#0");
            Assert.Equal(GameController.inst.getAchievementsInfo("dognoentry_-1").Content, Text("UIAchievementDetail/txtWinContent"));
            Assert.True(Shown("UIAchievementDetail/n44"));
            // Opening the detail clears the "new" flag to 0, which in turn hides the item's marker
            // and the right-hand red point once the dialog closes.
            Assert.Equal(0, DataController.inst.getAchievementsIsNew("dognoentry_-1"));
            Run("click UIAchievementDetail/btnClose");
            Assert.False(Shown("UI_UIAchievement/n68/#0/n59"));
            Assert.False(Shown("UI_UIAchievement/comRedPointTipRight"));
            Assert.True(Shown("UI_UIAchievement/n100/#1/n58"));
            // This entry is unlocked through the UIYesNo prompt. After confirming, its marker goes
            // away and its detail shows the content of the achievement it holds.
            Run("click UI_UIAchievement/n100/#1", "click UIYesNo/btnYes", "wait 1.1");
            Assert.False(Shown("UI_UIAchievement/n100/#1/n58"));
            string content = GameController.inst.getAchievementsInfo(Find<UIDoggame.UI_achieveitem>("UI_UIAchievement/n100/#1").mAchievements.Index).Content;
            Assert.Equal(content, Text("UIAchievementDetail/txtWinContent"));
            Run("click UIAchievementDetail/btnClose", "click UI_UIAchievement/n100/#1");
            // A second click on an unlocked entry goes straight to the detail without asking
            // again.
            Assert.False(Shown("UIYesNo"));
            Assert.Equal(content, Text("UIAchievementDetail/txtWinContent"));
            Run("click UIAchievementDetail/btnClose", "click UI_UIAchievement/n100/#0", "click UIAchievementDetail/btnClose");
            Run("click UI_UIAchievement/btnReturn");
            // After every new entry has been viewed, the main menu's red point is hidden.
            Assert.False(Shown("UIMain/RedPointTip"));
        }

        [Fact]
        public void HowToPlayEnablesTheStoryButtonWhichPlaysTheSecondStory()
        {
            ToMainMenu();
            // The story button starts disabled and becomes usable only after how-to-play has been
            // shown and the game is started again.
            Assert.False(Find<GObject>("UIMain/btnStory").enabled);
            Run("click UIMain/btnHowToPlay");
            Assert.True(Find<GComponent>("UIshuoming").GetTransition("t0").playing);
            Run("click UIshuoming/n29");
            Assert.False(Shown("UIshuoming"));
            Start();
            Run("wait 2.1", "click UIMain/btnStory", "click UI_UIStorys/n39", "wait 0.1");
            Assert.Equal("Main", Scene);
            // n39 opens the story list without a scene change, and its first item loads ManHua02.
            // The comic is skipped after 3 seconds to return to Main.
            Run("click UI_UIStorys/n53/#0", "wait 0.1");
            Assert.Equal("ManHua02", Scene);
            Run("wait 3", "click btnSkip", "wait 1.1");
            Assert.Equal("Main", Scene);
        }

        [Fact]
        public void SettingsSliderSetsTheMusicVolumeAndThePrivacyNoticeOpensAndCloses()
        {
            ToMainMenu();
            Run("click UIMain/btnSetting");
            Assert.Equal(100, Find<GSlider>("UISeting/sliderYinLiang").value);
            Run("set UISeting/sliderYinLiang 40");
            // The slider's 0 to 100 range maps onto the music volume, so 40 gives 0.4, compared to
            // three decimal places.
            Assert.Equal(0.4f, soundController.instance.bgmSound.volume, 3);
            Run("click UISeting/btnYinsi");
            Assert.True(Shown("UIYinSi"));
            Run("click UIYinSi/btnClose", "click UISeting/btnClose");
            Assert.False(Shown("UIYinSi"));
            Assert.False(Shown("UISeting"));
        }

        [Fact]
        public void ShopAsksTheStoreWhichAnswersUnpaid()
        {
            ToMainMenu();
            Run("click UIMain/btnShop", "click UIShop/btnBuyItemRemoveAD", "click UIShop/btnReUseRemoveAD");
            // Both the buy button and the restore button must each log "not paid" once, giving
            // exactly two matches, and the flag stays false.
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(output.ToString(), "buy remove_ads: not paid").Count);
            Assert.False(Prefs.IsADRemoved);
            Run("click UIShop/btnClose");
            Assert.False(Shown("UIShop"));
        }

        [Fact]
        public void AboutOpensAndCloses()
        {
            ToMainMenu();
            Run("click UIMain/btnAbout");
            Assert.True(Shown("UIAbout"));
            Run("click UIAbout/btnNo");
            Assert.False(Shown("UIAbout"));
        }

        [Fact]
        public void MessagesShowTheirTextAndRunTheChosenCallback()
        {
            ToMainMenu();
            string chosen = "";
            GameController.inst.showMessage("notice", "ItemsMoreThanFour");
            Assert.Equal(DataController.inst.getLocalValue("ItemsMoreThanFour"), Text("UIYes/lblContent"));
            Run("click UIYes/btnClose");
            // chosen records which callbacks ran. Yes in the first dialog and No in the second
            // must give exactly "yesno2", so a wrong or repeated callback changes the string.
            GameController.inst.showYNMessage("notice", "watchVideoGetHelp", () => chosen += "yes", () => chosen += "no");
            Assert.Equal(DataController.inst.getLocalValue("notice"), Text("UIYesNo/lblTitle"));
            Run("click UIYesNo/btnYes");
            GameController.inst.showYNMessage2("notice", "areYouSureToDropIt", () => chosen += "yes2", () => chosen += "no2");
            Run("click UIYesNo2/btnNo");
            Assert.Equal("yesno2", chosen);
            Assert.False(Shown("UIYes") || Shown("UIYesNo") || Shown("UIYesNo2"));
        }

        [Fact]
        public void HelpAndEndScenesPlayTheirComics()
        {
            ToMainMenu();
            GameController.inst.ChangeSceneToHelp();
            Run("wait 0.1");
            Assert.Equal("Help", Scene);
            Assert.True(Prefs.IsHelpPlayed);
            // Besides switching to EndScene, this call is expected to stop the music and play the
            // end sound, both seen only in the output log.
            GameController.inst.ChangeSceneToEnd();
            Run("wait 0.1");
            Assert.Equal("EndScene", Scene);
            Assert.Contains("[sound] stop bgm", output.ToString());
            Assert.Contains("[sound] end", output.ToString());
        }
    }
}

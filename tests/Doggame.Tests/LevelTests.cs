using Xunit;

namespace Doggame.Tests
{
    public class LevelTests : Game
    {
        const string Level1 = "leveldognoentry/Content/";

        [Fact]
        public void Level1PenOnTheLabelThenTheDoorWins()
        {
            ToLevel(1);
            Run("click " + Level1 + "ItemPen", "wait 0.6",
                "drag leveldognoentry/UI/BackPack/ItemPen " + Level1 + "ItemDogNoEntryLabel", "wait 0.6",
                "click " + Level1 + "n71", "wait 2.2");
            AssertEnding("dognoentry_1");
            Assert.Equal(1, DataController.inst.getLevelState(2));
        }

        [Fact]
        public void Level1DoorFirstLoses()
        {
            ToLevel(1);
            Run("click " + Level1 + "n71", "wait 2.2");
            AssertEnding("dognoentry_-1");
        }
    }
}

/*
 * Checks the save that a first start writes and how stamina changes are clamped, each test on a
 * fresh save.
 */
using Xunit;

namespace Doggame.Tests
{
    public class DataTests : Game
    {
        [Fact]
        public void FirstStartInitialisesTheSave()
        {
            Start();
            Run("wait 0.1");
            // Level 1 reads 1, the open state that ToMainMenu also sets; levels 2 and 20 read 4,
            // and level 21, past the last level, reads 0.
            Assert.Equal(50, DataController.inst.getTiLi());
            Assert.Equal(1, DataController.inst.getLevelState(1));
            Assert.Equal(4, DataController.inst.getLevelState(2));
            Assert.Equal(4, DataController.inst.getLevelState(20));
            Assert.Equal(0, DataController.inst.getLevelState(21));
            Assert.Equal(0, DataController.inst.getLevelTipsState("dognoentry"));
            Assert.False(DataController.inst.getAchievementsState("dognoentry_1"));
        }

        [Fact]
        public void StaminaNeverGoesBelowZeroAndCapsAtFifty()
        {
            ToMainMenu();
            // setTiLi adds a change: +5 on 50 stays at 50 yet returns true, -50 reaches 0, and -5
            // on 0 returns false and changes nothing.
            Assert.True(DataController.inst.setTiLi(5));
            Assert.Equal(50, DataController.inst.getTiLi());
            Assert.True(DataController.inst.setTiLi(-50));
            Assert.Equal(0, DataController.inst.getTiLi());
            Assert.False(DataController.inst.setTiLi(-5));
            Assert.Equal(0, DataController.inst.getTiLi());
        }
    }
}

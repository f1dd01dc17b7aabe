/*
 * Writes every score slot, time-mode score slot, trophy flag, both high-score names and the
 * offline purchase record through one SaveGame. It then reads them back through a fresh instance
 * and checks that each value survives. After that it deletes the stored data and checks that
 * loading falls back to defaults. It does this both for this SaveGame and for the separate
 * WindowsGame4.SaveGame type, inside one harness.
 */
using Xunit;

namespace SuperKillerHornet.Tests
{
    public class SaveTests
    {
        [Fact]
        public void ScoresTrophiesNamesAndTheOfflineRecordRoundTrip()
        {
            using (var h = new GameHarness())
            {
                // Distinct values 1 to 10 across the ten score slots make any slot that gets
                // crossed between Save and Load show up in the array comparison below.
                var save = new SaveGame();
                save.highScore = 1; save.highScore2 = 2; save.highScore3 = 3; save.highScore4 = 4; save.highScore5 = 5;
                save.TempushighScore = 6; save.TempushighScore2 = 7; save.TempushighScore3 = 8; save.TempushighScore4 = 9; save.TempushighScore5 = 10;
                save.Trophy1Unlocked = 1; save.Trophy2Unlocked = 1; save.Trophy3Unlocked = 1; save.Trophy4Unlocked = 1;
                save.HighNameArcade = "Ann"; save.HighNameBlack = "Bo"; save.OfflineRecInt = 1;
                save.Save(); save.Save2(); save.Save3(); save.Save4(); save.Save5();
                save.TempusSave(); save.TempusSave2(); save.TempusSave3(); save.TempusSave4(); save.TempusSave5();
                save.Trophy1Save(); save.Trophy2Save(); save.Trophy3Save(); save.Trophy4Save();
                save.SaveNameArcade(); save.SaveNameBlack(); save.OfflineRecSave();

                // A new instance has none of the written values, so each assertion below can only
                // pass through what the loads read back from storage.
                var load = new SaveGame();
                load.Load(); load.Load2(); load.Load3(); load.Load4(); load.Load5();
                load.TempusLoad(); load.TempusLoad2(); load.TempusLoad3(); load.TempusLoad4(); load.TempusLoad5();
                load.Trophy1Load(); load.Trophy2Load(); load.Trophy3Load(); load.Trophy4Load();
                load.LoadNameArcade(); load.LoadNameBlack(); load.OfflineRecLoad();
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, new[] { load.highScore, load.highScore2, load.highScore3, load.highScore4, load.highScore5,
                    load.TempushighScore, load.TempushighScore2, load.TempushighScore3, load.TempushighScore4, load.TempushighScore5 });
                Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { load.Trophy1Unlocked, load.Trophy2Unlocked, load.Trophy3Unlocked, load.Trophy4Unlocked });
                Assert.Equal("Ann", load.HighNameArcade);
                Assert.Equal("Bo", load.HighNameBlack);
                Assert.Equal(1, load.OfflineRecInt);

                // After Delete, a Load with nothing stored gives the default 5000 for the first
                // score slot.
                save.Delete();
                var cleared = new SaveGame();
                cleared.Load();
                Assert.Equal(5000, cleared.highScore);

                // The WindowsGame4 type keeps its own slots; after its Delete, its fifth score and
                // fifth time-mode score both load as 500.
                var other = new WindowsGame4.SaveGame { highScore5 = 7, TempushighScore5 = 8 };
                other.Save5(); other.TempusSave5();
                other.Delete();
                var reset = new WindowsGame4.SaveGame();
                reset.Load5(); reset.TempusLoad5();
                Assert.Equal(new[] { 500, 500 }, new[] { reset.highScore5, reset.TempushighScore5 });
            }
        }
    }
}

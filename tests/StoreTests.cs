/*
 * Drives the store-gated features through the harness. With the default store, the trophies and
 * time-mode choices raise the trial offer, and level two raises the buy screen. A harness built
 * with a paid store unlocks the full game and stores an offline record that unlocks the next start
 * on its own. It also lets trophies and the time mode run. Private members are reached by
 * reflection to start a purchase and to set an answer counter.
 */
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace SuperKillerHornet.Tests
{
    /// <summary>Trophies, time mode and the trial: unpaid as a player runs it, paid by the test's own purchase.</summary>
    public class StoreTests
    {
        [Fact]
        public void UnpaidTrophiesAndTimeModeShowTheTrialOffer()
        {
            using (var h = new GameHarness())
            {
                h.ToMainRow();
                // The default store leaves the game in trial once the main row is reached.
                Assert.True(h.Game.TrialSwitch);
                h.Choose(3);
                Assert.True(h.Game.ShowTheTrial);
                Assert.Equal(1, h.Menu.MenuTick);
                // Lowered again, so the next assertion shows that the time-mode choice raised the
                // offer by itself.
                h.Game.ShowTheTrial = false;
                // Left from the trophies entry, then Enter, selects option 2, the time mode, which
                // also stays on menu state 1.
                h.Press(Keys.Left);
                h.Press(Keys.Enter);
                Assert.Equal(2, h.Game.OptionChoice);
                Assert.True(h.Game.ShowTheTrial);
                Assert.Equal(1, h.Menu.MenuTick);
            }
        }

        [Fact]
        public void UnpaidLevelTwoBringsTheBuyScreenAndAPurchaseAnswersUnpaid()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                // Setting the boss timer to 3600 carries play on to level two within the 300
                // frames allowed, where the game pauses over the buy screen.
                h.Rival.BossTime = 3600;
                h.Until(() => h.Game.Pause, 300);
                Assert.True(h.Game.ShowBuyScreen);
                // PurchaseMethod is private, so it is invoked by reflection; its pending request
                // is then read from the TaskRequestPurchase field.
                typeof(Game1).GetMethod("PurchaseMethod", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(h.Game, null);
                var purchase = (Task<bool>)GameHarness.Get(h.Game, "TaskRequestPurchase");
                // The unpaid store answers false, so two frames later the trial is still on and no
                // offline record has been written.
                Assert.False(purchase.Result);
                h.Frames(2);
                Assert.True(h.Game.TrialSwitch);
                Assert.Equal(0, h.Saves.OfflineRecInt);
            }
        }

        [Fact]
        public void RecordedPurchaseUnlocksAndItsOfflineRecordUnlocksTheNextStart()
        {
            // With a paid store, two frames are enough to leave the trial and record the purchase
            // as OfflineRecInt 1.
            using (var h = new GameHarness(facade: GameHarness.PaidStore()))
            {
                h.Frames(2);
                Assert.False(h.Game.TrialSwitch);
                Assert.Equal(1, h.Saves.OfflineRecInt);
            }
            // This harness keeps the first one's saves but uses the default store, so only the
            // stored record can turn the trial off.
            using (var h = new GameHarness(keepSaves: true))
            {
                h.Frames(2);
                Assert.Equal(1, h.Saves.OfflineRecInt);
                Assert.False(h.Game.TrialSwitch);
            }
        }

        [Fact]
        public void PaidTrophiesScreenColoursEachTrophyByItsOwnThreshold()
        {
            using (var h = new GameHarness(facade: GameHarness.PaidStore()))
            {
                // The 800000 score lights trophy colour 5 but not colour 6. The stored trophy 4
                // flag lights colour 4 while colour 1 stays unlit, so each colour follows its own
                // condition.
                h.Saves.highScore = 800000;
                h.Saves.Trophy4Unlocked = 1;
                h.ToMainRow();
                h.Choose(3);
                // When paid, choice 3 opens menu state 3 instead of the trial offer's state 1.
                Assert.Equal(3, h.Menu.MenuTick);
                h.Frames(5);
                Assert.Equal(Color.Yellow, h.Menu.Tcolor5);
                Assert.NotEqual(Color.Yellow, h.Menu.Tcolor6);
                Assert.Equal(Color.Yellow, h.Menu.Tcolor4);
                Assert.NotEqual(Color.Yellow, h.Menu.Tcolor1);
                // More than 1000 lit pixels over the 640 by 480 frame shows that the screen was
                // actually drawn.
                Assert.True(h.LitPixels(new Rectangle(0, 0, 640, 480)) > 1000);
            }
        }

        [Fact]
        public void PaidTrophiesUnlockInPlayAndAreSaved()
        {
            using (var h = new GameHarness(facade: GameHarness.PaidStore()))
            {
                h.Play(subMode: 2);
                // These values meet each trophy's condition at once. Two frames then unlock
                // trophies 1 and 3 to 6 and store trophy 1's flag right away.
                h.Game.BossTick = 2;
                h.Game.MathCount = 10;
                h.Rival.TheTime = 400;
                h.Text.IntMuliply = 6;
                h.Text.IntScore = 1000000;
                h.Text.IntHighScore = 1000000;
                h.Frames(2);
                Assert.True(h.Game.Trophy1Unlocked);
                Assert.True(h.Game.Trophy3Unlocked);
                Assert.True(h.Game.Trophy4Unlocked);
                Assert.True(h.Game.Trophy5Unlocked);
                Assert.True(h.Game.Trophy6Unlocked);
                Assert.Equal(1, h.Saves.Trophy1Unlocked);
                // Negative lives end the run. Once the end text counts to 160, Enter leaves it,
                // and a fresh SaveGame then reads the flags back from storage.
                h.Text.IntLives = -1;
                h.Until(() => h.Text.TextTick >= 160, 400);
                h.Press(Keys.Enter);
                var saved = new SaveGame();
                saved.Trophy1Load();
                saved.Trophy4Load();
                Assert.Equal(1, saved.Trophy1Unlocked);
                Assert.Equal(1, saved.Trophy4Unlocked);
            }
        }

        [Fact]
        public void PaidTimeModeCountsDownPaysAnswersAndEndsAtZero()
        {
            using (var h = new GameHarness(facade: GameHarness.PaidStore()))
            {
                h.Play(option: 2);
                // Option 2 starts game mode 2, whose timer falls over the next 40 frames.
                Assert.Equal(2, h.Game.GameMode);
                int timer = h.Text.IntTimer;
                h.Frames(40);
                Assert.True(h.Text.IntTimer < timer);
                timer = h.Text.IntTimer;
                // Placing the decoy on the oncoming object's rectangle costs exactly 5 timer units
                // in one frame.
                h.PowerUp.Decoy1 = h.Oncoming.Oncomingrec;
                h.Frames(1);
                Assert.Equal(timer - 5, h.Text.IntTimer);
                // With the answer counter set to 3, a touch raises the timer by 29 or 30 units.
                GameHarness.Set(h.Game, "AnswerTick", 3);
                h.Touch();
                Assert.InRange(h.Text.IntTimer, timer + 29, timer + 30);
                // A timer of 0 ends the game on the next frame.
                h.Text.IntTimer = 0;
                h.Frames(1);
                Assert.True(h.Game.GameOver);
            }
        }
    }
}

/*
 * Each test plays a run past the count-in, then jumps to a moment by writing fields such as
 * TheTime, CurrentLevel or IntLives. It runs a few frames and asserts on what the game computes
 * from them. Saves are checked through a fresh SaveGame that loads what the game wrote.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace SuperKillerHornet.Tests
{
    /// <summary>Play past the controls: answers, hits, game over, levels, bosses and the tally.</summary>
    public class RunTests
    {
        [Fact]
        public void RightAnswerRaisesTheMultiplierAndWrongShowsWrong()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                // TheTime 400 with multiplier 2 sets up an answer. Three touches follow: the first
                // sets AnswerTick to 2, the second sets BooAnswer, and the third is right.
                h.Rival.TheTime = 400;
                h.Text.IntMuliply = 2;
                h.Touch();
                Assert.Equal(2, GameHarness.Get(h.Game, "AnswerTick"));
                h.Touch();
                Assert.True(h.Text.BooAnswer);
                int score = h.Text.IntScore;
                h.Touch();
                // A right answer raises the multiplier from 2 to 3 and adds at least 2000 points
                // within 3 frames. When IsCorrect clears within 60 frames, Chain is 1.
                Assert.Equal(3, h.Text.IntMuliply);
                Assert.True(h.Game.IsCorrect);
                h.Frames(3);
                Assert.True(h.Text.IntScore >= score + 2000);
                h.Until(() => !h.Game.IsCorrect, 60);
                Assert.Equal(1, h.Game.Chain);
                // Putting decoy 1 on the ship counts as wrong: the multiplier drops from 3 to 2,
                // and IsWrong's text lights the frame. When it clears, Chain is back to 0 and
                // IncorrectPen is 1000.
                h.PowerUp.Decoy1 = h.Oncoming.Oncomingrec;
                h.Frames(1);
                Assert.True(h.Game.IsWrong);
                Assert.Equal(2, h.Text.IntMuliply);
                h.Frames(2);
                Assert.True(h.LitPixels(new Rectangle(0, 0, 640, 480)) > 0);
                h.Until(() => !h.Game.IsWrong, 60);
                Assert.Equal(0, h.Game.Chain);
                Assert.Equal(1000, h.Game.IncorrectPen);
            }
        }

        [Fact]
        public void HitCostsALifeAndTheLastLifeEndsTheRun()
        {
            using (var h = new GameHarness())
            {
                h.Play(subMode: 2);
                // The second ship is moved far off screen with ninja shot 5 on it, so the hit
                // InitialCollisionDetection(0) finds comes from that shot.
                h.Oncoming.Oncomingrec2 = new Rectangle(-4000, -4000, 10, 10);
                h.Rival.Ninja1Pattern[5] = h.Oncoming.Oncomingrec2;
                GameHarness.Call(h.Game, "InitialCollisionDetection", 0);
                Assert.True(h.Game.CollisionDetect, "a ninja shot hits the second ship");
                int lives = h.Text.IntLives;
                h.Until(() => h.Text.IntLives == lives - 1, 200);
                // Level 3 at TheTime 9996 with OnSlaughtTimer 0 gives the lost life back within
                // four frames and sets LifeUpOn.
                h.Game.CurrentLevel = 3;
                h.Game.OnSlaughtTimer = 0;
                h.Rival.TheTime = 9996;
                h.Frames(4);
                Assert.Equal(lives, h.Text.IntLives);
                Assert.True(h.PowerUp.LifeUpOn);
                // Lives of -1 end the run on the next frame.
                h.Text.IntLives = -1;
                h.Frames(1);
                Assert.True(h.Game.GameOver);
            }
        }

        [Fact]
        public void GameOverKeepsTheHighScorePerSubModeEnterRestartsAndEscapeShowsTheScores()
        {
            using (var h = new GameHarness())
            {
                h.Play(subMode: 2);
                // A score of 9000 must count as a new high score once TextTick reaches 160, with
                // text shown in the middle band.
                h.Text.IntScore = 9000;
                h.Text.IntLives = -1;
                h.Until(() => h.Text.TextTick >= 160, 400);
                Assert.True(h.Text.NewHighScore);
                Assert.True(h.LitPixels(new Rectangle(200, 190, 440, 100)) > 200);
                // Enter restarts the run. Submode 2's score lands in highScore2 while highScore
                // stays 5000, and a fresh Load2 reads 9000 back.
                h.Press(Keys.Enter);
                Assert.False(h.Game.GameOver);
                Assert.Equal(9000, h.Saves.highScore2);
                Assert.Equal(5000, h.Saves.highScore);
                var saved = new SaveGame();
                saved.Load2();
                Assert.Equal(9000, saved.highScore2);
                h.Text.IntLives = -1;
                h.Until(() => h.Text.TextTick >= 160, 400);
                // From a second game over, Escape leads to the menu's score screen (MenuTick 4)
                // with its text drawn.
                h.Press(Keys.Escape);
                h.Frames(5);
                Assert.True(h.Game.MenuOn);
                Assert.Equal(4, h.Menu.MenuTick);
                Assert.True(h.LitPixels(new Rectangle(0, 100, 640, 300)) > 500);
            }
        }

        [Fact]
        public void LevelThreeLaysOutItsSnakesAndStartsTheBossMusic()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                // Level 3 at TheTime 296 lays out the snakes in BirdMode 6, the first at Y 80 and
                // the next 20 pixels to its left.
                h.Game.CurrentLevel = 3;
                h.Rival.TheTime = 296;
                h.Frames(2);
                Assert.Equal(6, h.Rival.BirdMode);
                Assert.Equal(80, h.Rival.BirdRec[0].Y);
                Assert.Equal(h.Rival.BirdRec[0].X - 20, h.Rival.BirdRec[1].X);
                // Near 13000 the layout changes: BirdRec[3] moves between frames 6 and 26, and
                // BirdMode ends at 9.
                h.Rival.TheTime = 12996;
                h.Frames(6);
                var laid = h.Rival.BirdRec[3];
                h.Frames(20);
                Assert.Equal(9, h.Rival.BirdMode);
                Assert.NotEqual(laid, h.Rival.BirdRec[3]);
                // With the classic track and song 5, TheTime 15404 must start the boss battle song
                // within 3 frames.
                h.Game.ClassicTrack = true;
                h.Menu.SongTick = 5;
                h.Rival.TheTime = 15404;
                h.Frames(3);
                Assert.Same(((Audio)GameHarness.Get(h.Game, "AudioInst")).bossbattle, MediaPlayer.Queue.ActiveSong);
            }
        }

        [Fact]
        public void EachLevelsScriptSendsItsOwnWave()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                // Each row gives a level, a TheTime just before its wave, the FinalLevelTick level
                // 5 uses, and the Rival flag that is cleared first. This way the check sees the
                // flag set again by the game.
                var waves = new (int Level, float Time, int FinalTick, string Flag)[]
                {
                    (1, 3496, 0, "HornetOn"), (2, 2496, 0, "NinjaOn"), (3, 1496, 0, "BirdOn"),
                    (4, 3496, 0, "Geisha1On"), (5, 1000, 2200, "HornetOn"), (6, 696, 0, "Boss1On"),
                };
                foreach (var wave in waves)
                {
                    h.Game.CurrentLevel = wave.Level;
                    h.Rival.TheTime = wave.Time;
                    h.Game.FinalLevelTick = wave.FinalTick;
                    GameHarness.Set(h.Rival, wave.Flag, false);
                    h.Frames(3);
                    // Rival.Level must follow Game.CurrentLevel within 3 frames.
                    Assert.Equal(wave.Level, h.Rival.Level);
                    Assert.True((bool)GameHarness.Get(h.Rival, wave.Flag), "level " + wave.Level + " " + wave.Flag);
                }
                // Level 2 at TheTime 200 sets GeishaMode 5. A geisha at X 600 with 0 health then
                // gets 200 health within one frame.
                h.Game.CurrentLevel = 2;
                h.Rival.TheTime = 200;
                h.Frames(1);
                Assert.Equal(5, h.Rival.GeishaMode);
                h.Rival.Geisha1On = true;
                h.Rival.GeishaRec.X = 600;
                h.Rival.Geisha1Health = 0;
                h.Frames(1);
                Assert.Equal(200, h.Rival.Geisha1Health);
            }
        }

        [Fact]
        public void LevelOneBossAppearsTakesDamageAndItsDeathEndsTheLevel()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                // At TheTime 12396 the level 1 boss turns on. The test waits until it is nearly
                // opaque (alpha above 250) and below the top edge before aiming.
                h.Rival.TheTime = 12396;
                h.Frames(2);
                Assert.True(h.Rival.Boss1On);
                h.Until(() => h.Rival.BossColor.A > 250 && h.Rival.BossRec.Y > 0, 600);
                float health = h.Rival.BossHealth;
                // Moves the ship under the boss's centre so the laser, held on X for 30 frames,
                // can hurt it.
                h.Oncoming.Position = h.Rival.BossRec.Center.X;
                h.Frames(30, Keys.X);
                Assert.True(h.Rival.BossHealth < health);
                // Until leaves the keys as they are, so X stays held and the laser can take the
                // last point; EndOfLevel must follow within 200 frames.
                h.Rival.BossHealth = 1;
                h.Until(() => h.Game.EndOfLevel, 200);
            }
        }

        [Fact]
        public void LevelTwoBossTakesMathsDamageOnARightAnswer()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                h.Game.CurrentLevel = 2;
                // The level 2 boss turns on at TheTime 14046. Once BossRec.Y is 250, its health is
                // 8000, and one frame of IsCorrect takes 16 off, leaving 7984.
                h.Rival.TheTime = 14046;
                h.Frames(3);
                Assert.True(h.Rival.Boss1On);
                h.Rival.BossRec.Y = 250;
                h.Frames(1);
                Assert.Equal(8000f, h.Rival.BossHealth);
                h.Game.IsCorrect = true;
                h.Frames(1);
                Assert.Equal(8000f - 16, h.Rival.BossHealth);
            }
        }

        [Fact]
        public void LevelEndTallyPaysTheChainBonusAndMovesOn()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                // OldChain 5 must come out as a ChainBonus of 5000 once LevelEndTick passes 200.
                h.Game.OldChain = 5;
                h.Game.EndOfLevel = true;
                h.Game.EndOfLeveTick = 0;
                h.Until(() => h.Game.LevelEndTick > 200, 900);
                int score = h.Text.IntScore;
                Assert.Equal(5000, h.Game.ChainBonus);
                // Reaching level 2 adds exactly the 5000 bonus to the score read at that point.
                h.Until(() => h.Game.CurrentLevel == 2, 400);
                Assert.Equal(score + 5000, h.Text.IntScore);
            }
        }

        [Fact]
        public void MedalsPayByCodeAndFloatingTextFades()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                // Floating text slot 80 grows above scale 1 on its first frame and is gone within
                // 60.
                h.Game.ShowTextUp[80] = true;
                h.Frames(1);
                Assert.True(h.Game.TextUpScale[80] > 1);
                h.Frames(60);
                Assert.False(h.Game.ShowTextUp[80]);
                h.Game.CurrentLevel = 2;
                h.Game.OnSlaughtTimer = 0;
                // A BladeCombo of 100 at level 2, TheTime 9488, sets LifeUPOnTick to 4 within two
                // frames. It adds at least 1000 points before TheTime passes 9500, checked within
                // 10 frames.
                h.Game.BladeCombo = 100;
                h.Rival.TheTime = 9488;
                h.Frames(2);
                Assert.Equal(4, h.PowerUp.LifeUPOnTick);
                int score = h.Text.IntScore;
                h.Until(() => h.Rival.TheTime > 9500, 10);
                Assert.True(h.Text.IntScore >= score + 1000);
            }
        }

        [Fact]
        public void FinalLevelCreditsEndInGameOver()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                // Level 7 at TheTime 196 turns weapons off and starts fading in the credits within
                // 20 frames.
                h.Game.CurrentLevel = 7;
                h.Rival.TheTime = 196;
                h.Frames(20);
                Assert.False(h.Oncoming.WeaponsActive);
                Assert.True(h.Game.CreditColor1.A > 0);
                // Moving CreditVec6 to (65, 660) and making the credit colour almost transparent
                // (alpha 3) must let the credits finish in GameOver within 60 frames.
                h.Game.CreditVec6 = new Vector2(65, 660);
                h.Game.CreditColor1 = new Color(3, 3, 3, 3);
                h.Until(() => h.Game.GameOver, 60);
            }
        }
    }
}

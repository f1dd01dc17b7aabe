/*
 * Drives the menus through GameHarness with key presses, each held for one frame and released the
 * next, and checks Menu and Game fields after each step. The tests cover the idle cycle from title
 * to the high-score screen, moving and wrapping on the main row, and the three setup steps. They
 * also cover the tutorial pages and the exit prompt. Each test starts on a harness that wiped
 * earlier saves.
 */
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace SuperKillerHornet.Tests
{
    public class MenuTests
    {
        [Fact]
        public void TitleIdlesToTheHighScoreScreenAndEnterLeavesIt()
        {
            using (var h = new GameHarness())
            {
                // Starts the logo clock near its end, as ToMainRow does, so the wait for the title
                // stays short.
                h.Menu.Introtick = 799;
                h.ToTitle();
                // A fully dark frame means no text is drawn on the title.
                Assert.Equal(0, h.LitPixels(new Rectangle(0, 0, 640, 480)));
                // Left alone, the title must reach MenuTick 4 within 700 frames. After 30 more
                // frames, the band from y 100 to 400 must show over 500 lit pixels.
                h.Until(() => h.Menu.MenuTick == 4, 700);
                h.Frames(30);
                Assert.True(h.LitPixels(new Rectangle(0, 100, 640, 300)) > 500);
                h.Press(Keys.Enter);
                // Enter leaves the score screen for the main row (MenuTick 1), not the title.
                Assert.Equal(1, h.Menu.MenuTick);
            }
        }

        [Fact]
        public void MainRowMovesWrapsAndGoesBack()
        {
            using (var h = new GameHarness())
            {
                h.ToMainRow();
                h.Press(Keys.Right);
                Assert.Equal(2, h.Game.OptionChoice);
                Assert.Equal(Color.White, h.Menu.OptionColor2);
                h.Press(Keys.Left);
                // Two lefts from option 2 wrap past 1 to 5, and one right wraps 5 back to 1, so
                // the row has five options.
                h.Press(Keys.Left);
                Assert.Equal(5, h.Game.OptionChoice);
                h.Press(Keys.Right);
                Assert.Equal(1, h.Game.OptionChoice);
                // Escape from the main row returns to the title (MenuTick 0).
                h.Press(Keys.Escape);
                Assert.Equal(0, h.Menu.MenuTick);
            }
        }

        [Fact]
        public void SetupPicksShipModeAndMusicThenStarts()
        {
            using (var h = new GameHarness())
            {
                h.ToMainRow();
                h.Choose(1);
                Assert.Equal(2, h.Menu.MenuTick);
                Assert.Equal(1, h.Game.GameMode);
                // Waits as StartRun does before the setup screen takes input.
                h.Frames(70);
                // Left wraps to ship 3, and two rights step 3 to 1 to 2.
                h.Press(Keys.Left);
                Assert.Equal(3, h.Menu.ShipSelecter);
                h.Press(Keys.Right);
                h.Press(Keys.Right);
                Assert.Equal(2, h.Menu.ShipSelecter);
                // Enter moves to the mode step (SubMenuTick 2), and Escape there goes back to the
                // ship step.
                h.Press(Keys.Enter);
                Assert.Equal(2, h.Menu.SubMenuTick);
                h.Press(Keys.Escape);
                Assert.Equal(1, h.Menu.SubMenuTick);
                h.Frames(70);
                h.Press(Keys.Enter);
                h.Frames(70);
                h.Press(Keys.Enter);
                Assert.Equal(3, h.Menu.SubMenuTick);
                // Six downs must end on SongTick 5 with the Trial song playing.
                for (int i = 0; i < 6; i++)
                {
                    h.Press(Keys.Down);
                }
                Assert.Equal(5, h.Menu.SongTick);
                Assert.Same(((Audio)GameHarness.Get(h.Game, "AudioInst")).Trial, MediaPlayer.Queue.ActiveSong);
                // ClassicTrack becomes true one frame after the song choice, not on the press
                // itself.
                h.Frames(1);
                Assert.True(h.Game.ClassicTrack);
                h.Frames(15);
                h.Press(Keys.Enter);
                Assert.False(h.Game.MenuOn);
                // Starting copies the chosen ship 2 to Oncoming and the starting lives to Text.
                Assert.Equal(2, h.Oncoming.ShipSelector);
                Assert.Equal(h.Game.StartingLive, h.Text.IntLives);
            }
        }

        [Fact]
        public void TutorialPagesStepAndLeaveAtEitherEnd()
        {
            using (var h = new GameHarness())
            {
                h.ToMainRow();
                h.Choose(4);
                Assert.Equal(5, h.Menu.MenuTick);
                // Right steps the pages 2 to 7, and one more right past page 7 leaves to the main
                // row.
                for (int page = 2; page <= 7; page++)
                {
                    h.Press(Keys.Right);
                    Assert.Equal(page, h.Menu.Tutinc);
                }
                h.Press(Keys.Right);
                Assert.Equal(1, h.Menu.MenuTick);
                // Left and Enter open the tutorial again, and a single Left then leaves it from
                // that end too.
                h.Press(Keys.Left);
                h.Press(Keys.Enter);
                Assert.Equal(5, h.Menu.MenuTick);
                h.Press(Keys.Left);
                Assert.Equal(1, h.Menu.MenuTick);
            }
        }

        [Fact]
        public void ExitPromptCancelsOnEscapeAndSavesAndClosesOnEnter()
        {
            using (var h = new GameHarness())
            {
                bool exited = false;
                h.Game.Exiting += (s, e) => exited = true;
                h.ToMainRow();
                h.Choose(5);
                Assert.True(h.Game.ShowExit);
                int alpha = h.Menu.OptionColor1.A;
                // Over 20 frames option 1's alpha must never fall, which a byte wrapping past 255
                // would show.
                for (int i = 0; i < 20; i++)
                {
                    h.Frames(1);
                    Assert.True(h.Menu.OptionColor1.A >= alpha, "option 1 fades in without wrapping");
                    alpha = h.Menu.OptionColor1.A;
                }
                h.Press(Keys.Escape);
                Assert.False(h.Game.ShowExit);
                Assert.Equal(1, h.Menu.MenuTick);
                // Enter on the main row opens the prompt again.
                h.Press(Keys.Enter);
                Assert.True(h.Game.ShowExit);
                h.Frames(4);
                // A score written just before confirming must reach the save, and a fresh
                // SaveGame's Load3 reads it back.
                h.Saves.highScore3 = 12345;
                h.Press(Keys.Enter);
                Assert.True(exited);
                var saved = new SaveGame();
                saved.Load3();
                Assert.Equal(12345, saved.highScore3);
            }
        }
    }
}

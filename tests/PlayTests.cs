/*
 * Checks a started run frame by frame: the count-in text and clock, ship movement and weapons, the
 * bomb, and the side shots tied to the multiplier. It also covers pausing, changing tracks and the
 * window toggle. Most tests write a field on Rival, Text or Oncoming to reach a moment at once.
 * They then run a few frames and read the fields or lit pixels that result.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace SuperKillerHornet.Tests
{
    public class PlayTests
    {
        [Fact]
        public void CountInShowsTheIntroLinesThenPlayStarts()
        {
            using (var h = new GameHarness())
            {
                // StartRun stops in the count-in, so two frames later play has not started. Each
                // of the three intro lines, at y 200, 230 and 260, must light over 100 pixels in
                // its band.
                h.StartRun();
                h.Frames(2);
                Assert.False(h.Text.StartGame);
                foreach (int line in new[] { 200, 230, 260 })
                {
                    Assert.True(h.LitPixels(new Rectangle(100, line, 540, 28)) > 100, "intro line at " + line);
                }
                // Once play starts, TheTime must grow over two frames.
                h.Until(() => h.Text.StartGame, 300);
                float time = h.Rival.TheTime;
                h.Frames(2);
                Assert.True(h.Rival.TheTime > time);
            }
        }

        [Fact]
        public void ShipMovesShootsAndFiresTheLaser()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                // At the start of play, every shot slot up to and including ShotCount sits 8
                // pixels left of the ship's X.
                for (int i = 0; i <= h.Oncoming.ShotCount; i++)
                {
                    Assert.Equal(h.Oncoming.Oncomingrec.X - 8, h.Oncoming.shootrec3[i].X);
                }
                int x = h.Oncoming.PlayerRec.X;
                // Right is still held on the last frame, so PreviousKeyState records it.
                h.Frames(5, Keys.Right);
                Assert.True(h.Oncoming.PlayerRec.X > x);
                Assert.True(h.Game.PreviousKeyState.IsKeyDown(Keys.Right));
                int y = h.Oncoming.PlayerRec.Y;
                // The harness only sets keys, so a pad state with the left stick fully up is
                // written into the private field and MainControls is called once directly. XNA's
                // stick Y of +1 is up, which must lower PlayerRec.Y on screen.
                GameHarness.Set(h.Game, "currentGamePadState", new GamePadState(new GamePadThumbSticks(new Vector2(0, 1), Vector2.Zero), new GamePadTriggers(), new GamePadButtons(), new GamePadDPad()));
                GameHarness.Call(h.Game, "MainControls");
                Assert.True(h.Oncoming.PlayerRec.Y < y, "stick pushed up flies up");
                h.Frames(1, Keys.Z);
                Assert.True(h.Game.TapButtonBool);
                // Holding X for 5 frames turns the laser on and sets MoveSpeed to 4.
                h.Frames(5, Keys.X);
                Assert.True(h.Oncoming.LaserIsOn);
                Assert.Equal(4, h.Game.MoveSpeed);
            }
        }

        [Fact]
        public void BombClearsTheScreenMarksEachHornetsOwnSlotAndAutoBombTakesAHit()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                h.Frames(40);
                int bombs = h.Oncoming.BombCount;
                // Puts hornet 0 on screen and clears every hit mark, so any mark after the bomb
                // comes from this frame; hornet 0's mark is slot 4.
                h.Rival.HornetRec[0] = new Rectangle(200, 200, 33, 33);
                System.Array.Clear(h.Rival.EnemyHit);
                h.Frames(1, Keys.C);
                Assert.Equal(bombs - 1, h.Oncoming.BombCount);
                // The bomb sends hornet 0 to Y 1000, below the 480-high frame.
                Assert.Equal(1000, h.Rival.HornetRec[0].Y);
                Assert.True(h.Rival.EnemyHit[4]);
                h.Until(() => !h.Oncoming.BombShows, 300);
                h.Frames(60);
                int lives = h.Text.IntLives;
                // Once the bomb has gone and 60 frames pass, a collision spends a second bomb
                // instead of a life.
                h.Game.CollisionDetect = true;
                h.Frames(2);
                Assert.Equal(bombs - 2, h.Oncoming.BombCount);
                Assert.Equal(lives, h.Text.IntLives);
            }
        }

        [Fact]
        public void SideShotsComeAtTimesThreeAndSix()
        {
            using (var h = new GameHarness())
            {
                h.Play(subMode: 2);
                // In submode 2 at TheTime 400, multiplier 3 turns on only the first side shot.
                h.Rival.TheTime = 400;
                h.Text.IntMuliply = 3;
                h.Frames(1);
                Assert.True(h.Oncoming.SideShotOn);
                Assert.False(h.Oncoming.SideShotOn2);
                // IntMuliply 9 is cut to 6 within one frame, and 6 turns on the second side shot.
                h.Text.IntMuliply = 9;
                h.Frames(1);
                Assert.Equal(6, h.Text.IntMuliply);
                Assert.True(h.Oncoming.SideShotOn2);
            }
        }

        [Fact]
        public void PauseResumesRestartsAndQuitsToTheMenu()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                h.Press(Keys.Escape);
                // While paused, TheTime must stay frozen for 10 frames, and Enter resumes.
                Assert.True(h.Game.Pause);
                float time = h.Rival.TheTime;
                h.Frames(10);
                Assert.Equal(time, h.Rival.TheTime);
                h.Press(Keys.Enter);
                Assert.False(h.Game.Pause);
                h.Frames(3);
                Assert.True(h.Rival.TheTime > time);
                h.Press(Keys.Escape);
                h.Frames(10);
                time = h.Rival.TheTime;
                // R in the pause restarts the run, ending the pause and setting TheTime back below
                // its earlier value.
                h.Press(Keys.R);
                Assert.False(h.Game.Pause);
                Assert.True(h.Rival.TheTime < time);
                h.Press(Keys.Escape);
                h.Frames(10);
                // MenuSplit is set so that quitting from the pause can be seen to clear it on the
                // way to the menu.
                h.Menu.MenuSplit = true;
                h.Press(Keys.Escape);
                Assert.True(h.Game.MenuOn);
                Assert.False(h.Menu.MenuSplit);
            }
        }

        [Fact]
        public void SChangesTheTrackInPlay()
        {
            using (var h = new GameHarness())
            {
                h.Play();
                int track = h.Menu.SongTick;
                // S steps SongTick by exactly one and sets Audio's PlayTime to 15.
                h.Press(Keys.S);
                Assert.Equal(track + 1, h.Menu.SongTick);
                Assert.Equal(15, ((Audio)GameHarness.Get(h.Game, "AudioInst")).PlayTime);
            }
        }

        [Fact]
        public void FTogglesWindowModeAndTheFrameFillsTheWindow()
        {
            using (var h = new GameHarness())
            {
                // F is pressed at launch, before any menu, and the back buffer must be 640x480.
                h.Press(Keys.F);
                Assert.True(h.Game.FullScreenToggle);
                var bounds = h.Game.GraphicsDevice.PresentationParameters.Bounds;
                Assert.Equal(new Rectangle(0, 0, 640, 480), bounds);
                var screen = new Color[bounds.Width * bounds.Height];
                h.Menu.Introtick = 799;
                h.ToTitle();
                h.Until(() => h.Menu.MenuTick == 4, 700);
                h.Frames(30);
                // Reads the back buffer rather than renderTarget, so the score screen's text must
                // reach the window itself.
                h.Game.GraphicsDevice.GetBackBufferData(screen);
                Assert.True(GameHarness.LitPixels(screen, bounds.Width, bounds) > 500);
                // A second F toggles the window mode back.
                h.Press(Keys.F);
                Assert.False(h.Game.FullScreenToggle);
            }
        }
    }
}

/*
 * Starts the game two ways. The first goes through the activity's create path, with a background
 * task watching the running game and then exiting it. The second goes through the test harness,
 * checking that assets load and that the intro hands over to the title menu.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace SuperKillerHornet.Tests
{
    public class StartTests
    {
        [Fact]
        public void ActivityHandsOnTheStoreAndRunsTheGame()
        {
            // The running game is found through this non-public static property, since the
            // activity creates the game itself.
            var current = typeof(Game).GetProperty("Instance", BindingFlags.Static | BindingFlags.NonPublic);
            // Earlier tests' games were disposed off MonoGame's main thread, which queues their GL contexts
            // for Run to delete; their windows are gone, so drop the queue (one game a process never has one).
            ((List<IntPtr>)typeof(GraphicsDevice).GetField("_disposeContexts", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
            // Cleared first, so the final assertion shows that the activity itself assigned the
            // facade.
            Activity1.PurchaseFacade = null;
            Game1 game = null;
            bool ran = false;
            // Polls every 20 ms, up to 3000 times (about 60 seconds), until the menu's intro
            // counter reaches 30. It then calls Exit on the game started on this thread below, so
            // the wait can finish.
            var watcher = Task.Run(() =>
            {
                for (int wait = 0; wait < 3000 && !ran; wait++)
                {
                    Thread.Sleep(20);
                    game = current.GetValue(null) as Game1;
                    var menu = game == null ? null : (Menu)GameHarness.Get(game, "Menuinst");
                    ran = menu != null && menu.Introtick >= 30;
                }
                game.Exit();
            });
            new Activity1().PerformCreate(null);
            watcher.Wait();
            game.Dispose();
            Assert.True(ran);
            Assert.Same(Ouya.Console.Api.OuyaFacade.Instance, Activity1.PurchaseFacade);
        }

        [Fact]
        public void LaunchLoadsEveryAssetAndRunsTheIntroToTheTitle()
        {
            using (var h = new GameHarness())
            {
                Assert.NotNull(h.Menu.Font4);
                Assert.NotNull(h.Rival.Tank);
                Assert.NotNull(h.PowerUp.LetterFont);
                // Right after launch the menu counter sits at -2; once the title is reached, five
                // frames bring it to 0.
                Assert.Equal(-2, h.Menu.MenuTick);
                h.ToTitle();
                h.Frames(5);
                Assert.Equal(0, h.Menu.MenuTick);
            }
        }
    }
}

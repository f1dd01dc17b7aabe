using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Ouya.Console.Api;
using SuperKillerHornet;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SuperKillerHornet.Tests
{
    /// <summary>
    /// One game made as Activity1 makes it, run frame by frame, with its saves in a store of its own.
    /// </summary>
    internal sealed class GameHarness : IDisposable
    {
        public readonly Game1 Game;
        /// <summary>Where the saves go: IsolatedStorage fixes its root once a process, so one folder serves every game.</summary>
        public static readonly string SaveDir = Directory.CreateTempSubdirectory("skh").FullName;
        private static readonly MethodInfo SetKeysMethod = typeof(Keyboard).GetMethod("SetKeys", BindingFlags.Static | BindingFlags.NonPublic);

        static GameHarness()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", SaveDir);
        }

        /// <param name="keepSaves">start again on the saves an earlier game left</param>
        /// <param name="facade">the store the game talks to; Activity1's own unless a test records a purchase</param>
        public GameHarness(bool keepSaves = false, OuyaFacade facade = null)
        {
            if (!keepSaves && Directory.Exists(Path.Combine(SaveDir, "IsolatedStorage")))
            {
                Directory.Delete(Path.Combine(SaveDir, "IsolatedStorage"), true);
            }
            Activity1.PurchaseFacade = facade ?? OuyaFacade.Instance;
            Game = new Game1();
            Game.IsFixedTimeStep = false;
            Frames(50);
        }

        /// <summary>Holds these keys down (none releases all).</summary>
        public void Keys(params Keys[] keys)
        {
            SetKeysMethod.Invoke(null, new object[] { keys.ToList() });
        }

        public void Frames(int count, params Keys[] held)
        {
            Keys(held);
            for (int i = 0; i < count; i++)
            {
                Game.RunOneFrame();
            }
        }

        /// <summary>One frame with the key down, then one with it up.</summary>
        public void Press(Keys key)
        {
            Frames(1, key);
            Frames(1);
        }

        /// <summary>Runs until the condition holds, failing after the limit.</summary>
        public void Until(Func<bool> condition, int limit = 3000)
        {
            for (int i = 0; i < limit && !condition(); i++)
            {
                Game.RunOneFrame();
            }
            Assert.True(condition(), "condition not reached in " + limit + " frames");
        }

        public static object Get(object target, string name)
        {
            return Field(target, name).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Field(target, name).SetValue(target, value);
        }

        /// <summary>Calls one of the target's own methods, private ones too.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
        }

        private static FieldInfo Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        public Menu Menu { get { return (Menu)Get(Game, "Menuinst"); } }
        public Text Text { get { return (Text)Get(Game, "Textinst"); } }
        public Rival Rival { get { return (Rival)Get(Game, "Rivalinst"); } }
        public Oncoming Oncoming { get { return (Oncoming)Get(Game, "Oncominginst"); } }
        public PowerUp PowerUp { get { return (PowerUp)Get(Game, "PowerUpInst"); } }
        public SaveGame Saves { get { return (SaveGame)Get(Game, "SaveGameInst"); } }

        /// <summary>Lit pixels of the 640x480 frame in the area: the placeholders are transparent, so these are text.</summary>
        public int LitPixels(Rectangle area)
        {
            var data = new Color[640 * 480];
            Game.renderTarget.GetData(data);
            return LitPixels(data, 640, area);
        }

        /// <summary>Lit pixels in the area of a picture the given width wide.</summary>
        public static int LitPixels(Color[] data, int width, Rectangle area)
        {
            int lit = 0;
            for (int y = area.Top; y < area.Bottom; y++)
            {
                for (int x = area.Left; x < area.Right; x++)
                {
                    Color c = data[y * width + x];
                    if (c.R + c.G + c.B > 150)
                    {
                        lit++;
                    }
                }
            }
            return lit;
        }

        /// <summary>Puts the pickup on the ship, for the frames the touch takes.</summary>
        public void Touch()
        {
            var ship = Oncoming.Oncomingrec;
            PowerUp.PowerUpX = ship.X - 20;
            PowerUp.PowerUpY = ship.Y - 20;
            Frames(3);
        }

        /// <summary>From launch through the intro to the title: the logo clock, then Enter skips the fly-by.</summary>
        public void ToTitle()
        {
            Until(() => Menu.MenuTick == -1, 900);
            Press(Microsoft.Xna.Framework.Input.Keys.Enter);
            Assert.Equal(0, Menu.MenuTick);
        }

        /// <summary>Skips the logo clock to its end, then goes through the title to the main row.</summary>
        public void ToMainRow()
        {
            Menu.Introtick = 799;
            ToTitle();
            Press(Microsoft.Xna.Framework.Input.Keys.Enter);
            Assert.Equal(1, Menu.MenuTick);
            Until(() => Menu.BackColor.B < 152);
        }

        /// <summary>Steps right to the option on the main row and picks it.</summary>
        public void Choose(int option)
        {
            for (int i = 1; i < option; i++)
            {
                Press(Microsoft.Xna.Framework.Input.Keys.Right);
            }
            Press(Microsoft.Xna.Framework.Input.Keys.Enter);
        }

        /// <summary>Through the setup screen's three steps (ship, mode row, music) to the count-in.</summary>
        public void StartRun(int option = 1, int subMode = 1)
        {
            ToMainRow();
            Choose(option);
            Assert.Equal(2, Menu.MenuTick);
            Frames(70);
            Press(Microsoft.Xna.Framework.Input.Keys.Enter);
            Menu.MultiSubMenuTick = subMode;
            Frames(70);
            Press(Microsoft.Xna.Framework.Input.Keys.Enter);
            Frames(15);
            Press(Microsoft.Xna.Framework.Input.Keys.Enter);
            Assert.False(Game.MenuOn);
        }

        /// <summary>A run started and past its count-in.</summary>
        public void Play(int option = 1, int subMode = 1)
        {
            StartRun(option, subMode);
            Until(() => Text.StartGame, 400);
            Frames(10);
        }

        /// <summary>A store holding the full game's purchase, recorded by the test itself.</summary>
        public static OuyaFacade PaidStore()
        {
            var store = new OuyaFacade();
            store.RecordPurchase("SKHR_FullGame");
            return store;
        }

        public void Dispose()
        {
            Keys();
            Game.Dispose();
        }
    }
}

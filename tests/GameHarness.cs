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
        public readonly string SaveDir;
        private static readonly MethodInfo SetKeysMethod = typeof(Keyboard).GetMethod("SetKeys", BindingFlags.Static | BindingFlags.NonPublic);

        /// <param name="saveDir">an earlier game's store, to start again on its saves</param>
        /// <param name="facade">the store the game talks to; Activity1's own unless a test records a purchase</param>
        public GameHarness(string saveDir = null, OuyaFacade facade = null)
        {
            SaveDir = saveDir ?? Directory.CreateTempSubdirectory("skh").FullName;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", SaveDir);
            Activity1.PurchaseFacade = facade ?? OuyaFacade.Instance;
            Game = new Game1();
            Game.IsFixedTimeStep = false;
            Keys();
            Game.RunOneFrame();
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
            int lit = 0;
            for (int y = area.Top; y < area.Bottom; y++)
            {
                for (int x = area.Left; x < area.Right; x++)
                {
                    Color c = data[y * 640 + x];
                    if (c.R + c.G + c.B > 150)
                    {
                        lit++;
                    }
                }
            }
            return lit;
        }

        /// <summary>From launch through the intro to the title: the logo clock, then Enter skips the fly-by.</summary>
        public void ToTitle()
        {
            Until(() => Menu.MenuTick == -1, 900);
            Press(Microsoft.Xna.Framework.Input.Keys.Enter);
            Assert.Equal(0, Menu.MenuTick);
        }

        public void Dispose()
        {
            Keys();
            Game.Dispose();
        }
    }
}

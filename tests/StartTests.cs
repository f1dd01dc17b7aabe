using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace SuperKillerHornet.Tests
{
    public class StartTests
    {
        [Fact]
        public void LaunchLoadsEveryAssetAndRunsTheIntroToTheTitle()
        {
            using (var h = new GameHarness())
            {
                Assert.Same(Ouya.Console.Api.OuyaFacade.Instance, Activity1.PurchaseFacade);
                Assert.NotNull(h.Menu.Font4);
                Assert.NotNull(h.Rival.Tank);
                Assert.NotNull(h.PowerUp.LetterFont);
                Assert.Equal(-2, h.Menu.MenuTick);
                h.ToTitle();
                h.Frames(5);
                Assert.Equal(0, h.Menu.MenuTick);
            }
        }
    }
}

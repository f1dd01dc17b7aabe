using Android.App;
using Android.OS;
using Ouya.Console.Api;

namespace SuperKillerHornet
{
    /// <summary>
    /// The launcher activity: it hands the store's facade to the game, then creates and runs it.
    /// </summary>
    public class Activity1 : Activity
    {
        public static OuyaFacade PurchaseFacade;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            PurchaseFacade = OuyaFacade.Instance;

            var game = new Game1();
            game.Run();
        }
    }
}

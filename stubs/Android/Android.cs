// Stand-in for the Android host (Mono for Android): only the types this game calls. The real host
// is not rebuilt; its part at launch (creating the launcher activity and calling OnCreate) is done
// by Main below.
namespace Android.OS
{
    /// <summary>Saved instance state handed to OnCreate; a fresh start hands null.</summary>
    public class Bundle
    {
    }
}

namespace Android.App
{
    using Android.OS;

    /// <summary>An Android activity: the host creates it and calls OnCreate.</summary>
    public class Activity
    {
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        /// <summary>What the host calls when it starts the activity.</summary>
        public void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }
    }
}

namespace Android.Runtime
{
    /// <summary>Resource ids are fixed here, so there is nothing to update.</summary>
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }

    /// <summary>Android's part when the launcher starts the app.</summary>
    public static class Launcher
    {
        public static void Main()
        {
            new SuperKillerHornet.Activity1().PerformCreate(null);
        }
    }
}

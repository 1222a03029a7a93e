// Stand-in for the Android runtime's Android.Runtime.ResourceIdManager (Xamarin.Android).
// On a device, UpdateIdValues brings the app's final resource ids into Resource; no Android
// runtime runs here, and the ids in LandeZa.Droid.Resource are already final, so it does nothing.

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

// Stand-in for Unity Ads (UnityEngine.Advertisements): there is no mobile platform here, so ads are
// not supported and never ready.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isSupported { get { return false; } }
        public static void Initialize(string gameId) { }
        public static bool IsReady() { return false; }
        public static void Show() { }
    }
}

// Stand-in for the native sound library (the WMA codecs), which can't be had here.
namespace QuaviNor
{
    static class NativeSound
    {
        public static void Initialize_WMA()
        {
        }

        public static void Terminate_WMA()
        {
        }
    }
}

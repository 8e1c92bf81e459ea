namespace QuaviNor
{
    class YAPI
    {
        public static string GetShortVersion(string sVersion)
        {
            return new System.Version(sVersion).ToString(2);
        }
    }
}

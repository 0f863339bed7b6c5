using System;

namespace KHBrowsers
{
    public class Browsers
    {
        public Boolean NoSupportedBrowsers, Firefox, IE, Chrome, Opera, Safari, SeaMonkey;

        public Int32 getInstalledBrowsers() { throw new NotImplementedException(); }
    }

    public static class FirefoxFunctions { public static String getFirefoxCacheDirectory(String user) { throw new NotImplementedException(); } }
    public static class IEFunctions { public static String getIECacheDirectory(String user) { throw new NotImplementedException(); } }
    public static class ChromeFunctions { public static String getChromeCacheDirectory(String user) { throw new NotImplementedException(); } }
    public static class OperaFunctions { public static String getOperaCacheDirectory(String user) { throw new NotImplementedException(); } }
    public static class SafariFunctions { public static String getSafariCacheDirectory(String user) { throw new NotImplementedException(); } }
    public static class SeaMonkeyFunctions { public static String getSeaMonkeyCacheDirectory(String user) { throw new NotImplementedException(); } }
}

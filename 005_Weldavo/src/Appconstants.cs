/*
 * Collects fixed limits, default network ports, file names and date and time patterns, together
 * with the names of stored settings and their default values. SetupKey holds slash-separated
 * setting paths; the per-site and per-favorite ones are composite format templates that take an
 * integer index, while the count keys are plain paths. SetupDefault gives default values under
 * mostly matching names, and takes its site ports from AppConstants. All three classes expose only
 * static readonly fields and hide their constructors, so they are used through the type name.
 */
using System;

namespace Weldavo
{
    public class AppConstants
    {
        /// <summary>
        /// Private constructor keeps the class from being instantiated; every member is static.
        /// </summary>
        private AppConstants()
        {
        }

        public static readonly int MaxCameraCount = 64;
        public static readonly int InvalidCamera = -1;
        public static readonly int MaxSiteCount = 512;
        public static readonly int MaxFavoriteCount = 512;

        /// <summary>
        /// SetupDefault reuses these three ports as its per-site port defaults.
        /// </summary>
        public static readonly UInt16 DefaultLivePort = 10101;
        public static readonly UInt16 DefaultPlaybackPort = 10102;
        public static readonly UInt16 DefaultSetupPort = 10103;

        public static readonly string SetupFileName = "setup.db";
        public static readonly string SetupDbPassword = "SETUP_DB_PASSWORD";
        public static readonly string SystemLogFileName = "systemlog.csv";

        /// <summary>
        /// Separators are quoted so .NET formatting emits them literally instead of substituting
        /// the culture's date separator; the nine patterns cover year-, month- and day-first
        /// orders, each with dash, dot and slash.
        /// </summary>
        public static readonly string[] DateFormat = { "yyyy'-'MM'-'dd", "yyyy'.'MM'.'dd", "yyyy'/'MM'/'dd",
            "MM'-'dd'-'yyyy", "MM'.'dd'.'yyyy", "MM'/'dd'/'yyyy", "dd'-'MM'-'yyyy", "dd'.'MM'.'yyyy", "dd'/'MM'/'yyyy" };

        /// <summary>
        /// hh is the 12-hour clock and HH the 24-hour clock; the tt pattern in AmpmFormat is the
        /// AM/PM designator that the 12-hour form needs to be unambiguous.
        /// </summary>
        public static readonly string[] TimeFormat = { "hh':'mm':'ss", "HH':'mm':'ss" };

        public static readonly string AmpmFormat = "tt";
    }

    public class SetupKey
    {
        /// <summary>
        /// Private constructor: the class only holds static key strings.
        /// </summary>
        private SetupKey()
        {
        }

        public static readonly string Magic = "magic";
        public static readonly string Version = "version";

        public static readonly string AllowMultipleInstances = "system/allowMultipleInstances";
        public static readonly string UseAlphaBlending = "display/useAlphaBlending";
        public static readonly string VideoOverlay = "display/videoOverlay";
        public static readonly string Language = "display/language";
        public static readonly string DateFormat = "display/dateFormat";
        public static readonly string TimeFormat = "display/timeFormat";

        public static readonly string SiteCount = "site/count";
        /// <summary>
        /// {0:d} formats the integer index in decimal, so String.Format(SiteName, 3) yields
        /// "site/3/name".
        /// </summary>
        public static readonly string SiteGuid = "site/{0:d}/guid";
        public static readonly string SiteName = "site/{0:d}/name";
        public static readonly string SiteAddress = "site/{0:d}/address";
        public static readonly string SiteDescription = "site/{0:d}/description";
        public static readonly string SiteLivePort = "site/{0:d}/livePort";
        public static readonly string SitePlaybackPort = "site/{0:d}/playbackPort";
        public static readonly string SiteSetupPort = "site/{0:d}/setupPort";
        public static readonly string SiteUserName = "site/{0:d}/userName";
        public static readonly string SitePassword = "site/{0:d}/password";
        public static readonly string SiteAutoLogin = "site/{0:d}/autoLogin";
        public static readonly string SiteLayout = "site/{0:d}/layout";

        public static readonly string FavoriteCount = "favorite/count";
        /// <summary>
        /// Favorite keys follow the same indexed template scheme as the site keys.
        /// </summary>
        public static readonly string FavoriteGuid = "favorite/{0:d}/guid";
        public static readonly string FavoriteName = "favorite/{0:d}/name";
        public static readonly string FavoriteDescription = "favorite/{0:d}/description";
        public static readonly string FavoriteSiteGuids = "favorite/{0:d}/siteGuids";
        public static readonly string FavoriteSiteCameras = "favorite/{0:d}/siteCameras";

        public static readonly string AudioVolume = "audio/volume";
        public static readonly string MuteAudio = "audio/mute";
    }

    public class SetupDefault
    {
        /// <summary>
        /// Private constructor: the class only holds static default values.
        /// </summary>
        private SetupDefault()
        {
        }

        public static readonly int Magic = 0x4b0082;
        public static readonly string Version = "2.0.0";

        public static readonly bool AllowMultipleInstances = true;
        public static readonly bool UseAlphaBlending = true;
        public static readonly bool VideoOverlay = true;
        public static readonly int Language = 1033;
        public static readonly int DateFormat = 0;
        public static readonly int TimeFormat = 0;

        public static readonly int SiteCount = 0;
        public static readonly Guid SiteGuid = Guid.Empty;
        public static readonly string SiteName = String.Empty;
        public static readonly string SiteAddress = String.Empty;
        public static readonly string SiteDescription = String.Empty;
        /// <summary>
        /// Bound to the AppConstants ports, so changing those changes these defaults.
        /// </summary>
        public static readonly UInt16 SiteLivePort = AppConstants.DefaultLivePort;
        public static readonly UInt16 SitePlaybackPort = AppConstants.DefaultPlaybackPort;
        public static readonly UInt16 SiteSetupPort = AppConstants.DefaultSetupPort;
        public static readonly string SiteUserName = String.Empty;
        public static readonly string SitePassword = String.Empty;
        public static readonly bool SiteAutoLogin = true;
        public static readonly int SiteLayout = 0;

        public static readonly int FavoriteCount = 0;
        public static readonly Guid FavoriteGuid = Guid.Empty;
        public static readonly string FavoriteName = String.Empty;
        public static readonly string FavoriteDescription = String.Empty;
        /// <summary>
        /// Singular defaults for the plural siteGuids and siteCameras keys.
        /// </summary>
        public static readonly Guid FavoriteSiteGuid = Guid.Empty;
        public static readonly int FavoriteSiteCamera = 0;

        public static readonly int AudioVolume = 50;
        public static readonly bool MuteAudio = false;
    }

}

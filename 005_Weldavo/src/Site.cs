/*
 * Holds one DVR site's settings in private fields that start from the SetupDefault values.
 * Properties read and write those fields with no checks, so a value is only as valid as whoever
 * set it. Guid is the only value fixed at construction.
 */
using System;

namespace Weldavo
{
    /// <summary>
    /// A DVR site as the settings hold it: where it is, its three service ports and its login.
    /// Layout is 0 when none is stored, else the layout button index plus one.
    /// </summary>
    public class Site
    {
        /// <summary>
        /// Set once by a constructor and never changed afterwards: the parameterless constructor
        /// draws a fresh random Guid, and Site(Guid) keeps one that is already stored.
        /// </summary>
        private Guid _guid;
        private String _name = SetupDefault.SiteName;
        private String _address = SetupDefault.SiteAddress;
        private String _description = SetupDefault.SiteDescription;
        /// <summary>
        /// UInt16 limits each port to 0..65535, the same range the edit dialog's spin boxes allow,
        /// so values pass between them without overflow.
        /// </summary>
        private UInt16 _livePort = SetupDefault.SiteLivePort;
        private UInt16 _playbackPort = SetupDefault.SitePlaybackPort;
        private UInt16 _setupPort = SetupDefault.SiteSetupPort;
        private String _userName = SetupDefault.SiteUserName;
        private String _password = SetupDefault.SitePassword;
        private bool _autoLogin = SetupDefault.SiteAutoLogin;
        private int _layout = SetupDefault.SiteLayout;

        ////////////////////////////////////////////////////////////////////////////////
        // Public methods

        public Site() : this(Guid.NewGuid()) { }

        public Site(Guid guid)
        {
            _guid = guid;
        }

        public Guid Guid
        {
            get { return _guid; }
        }

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public String Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public String Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public UInt16 LivePort
        {
            get { return _livePort; }
            set { _livePort = value; }
        }

        public UInt16 PlaybackPort
        {
            get { return _playbackPort; }
            set { _playbackPort = value; }
        }

        public UInt16 SetupPort
        {
            get { return _setupPort; }
            set { _setupPort = value; }
        }

        public String UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public String Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public bool AutoLogin
        {
            get { return _autoLogin; }
            set { _autoLogin = value; }
        }

        /// <summary>
        /// Any int is accepted here; the edit dialog's combo box shows only -1 through 8 and throws
        /// for a stored value above 8.
        /// </summary>
        public int Layout
        {
            get { return _layout; }
            set { _layout = value; }
        }
    }
}

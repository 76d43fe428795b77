/*
 * Holds a named favorite with a fixed number of camera slots, each pairing a site Guid with a
 * camera number on that site. The slot arrays are sized once from AppConstants.MaxCameraCount, and
 * Size totals the space these fields take.
 */
using System;

namespace Weldavo
{
    public class Favorite
    {
        private Guid _guid;
        private String _name;
        private String _description;
        /// <summary>
        /// Slots never set read back as Guid.Empty and 0; any index outside 0 to MaxCameraCount
        /// minus one throws IndexOutOfRangeException.
        /// </summary>
        private Guid[] _siteGuids = new Guid[AppConstants.MaxCameraCount];
        private int[] _siteCameras = new int[AppConstants.MaxCameraCount];

        ////////////////////////////////////////////////////////////////////////////////
        // Public methods

        public Favorite() : this(Guid.NewGuid()) { }

        public Favorite(Guid guid)
        {
            _guid = guid;
        }

        public Guid Guid
        {
            get
            {
                return _guid;
            }
        }

        public String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public String Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public Guid GetSiteGuid(int camera)
        {
            return _siteGuids[camera];
        }

        public void SetSiteGuid(int camera, Guid guid)
        {
            _siteGuids[camera] = guid;
        }

        public int GetSiteCamera(int camera)
        {
            return _siteCameras[camera];
        }

        public void SetSiteCamera(int camera, int siteCamera)
        {
            _siteCameras[camera] = siteCamera;
        }

        public int Size
        {
            get
            {
                // Counts 16 bytes per Guid, 4 per int and each string's length plus one; Name and
                // Description must be set first or this throws NullReferenceException. With a
                // MaxCameraCount of 4, name "Lobby" and an empty description: 16+6+1+64+16 = 103.
                return 16 + _name.Length + 1 + _description.Length + 1 + 16 * AppConstants.MaxCameraCount + 4 * AppConstants.MaxCameraCount;
            }
        }
    }
}

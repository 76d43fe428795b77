/*
 * Holds one process-wide OEM choice and turns it into product name strings. The shared instance is
 * created on first use under a mutex, and later reads skip the lock. Id can only be written;
 * ProductFullName and ProductAbbrName switch on it and return an empty string for Undefined, which
 * is the value until Id is set.
 */
using System;
using System.Threading;

namespace Weldavo
{
    class OemIdentifier
    {
        public enum OemId
        {
            Undefined,
            Indigo
        }

        //singleton pattern used
        private static OemIdentifier _instance = null;
        private static Mutex _instanceMutex = new Mutex();

        private OemIdentifier()
        {
            _id = OemId.Undefined;
        }
        public static OemIdentifier Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instanceMutex.WaitOne();
                    // Checked again inside the lock because another thread may have created the
                    // instance while this one waited, and a second construction would replace it.
                    if (_instance == null)
                    {
                        _instance = new OemIdentifier();
                    }
                    _instanceMutex.ReleaseMutex();
                }
                return _instance;
            }
        }

        private OemId _id;
        public OemId Id
        {
            set { _id = value; }
        }

        public string ProductFullName
        {
            get
            {
                switch (_id)
                {
                    case OemId.Indigo:
                        return "Network CCTV Monitoring Software";
                    default:
                        return String.Empty;
                }
            }
        }

        public string ProductAbbrName
        {
            get
            {
                switch (_id)
                {
                    case OemId.Indigo:
                        return "Weldavo";
                    default:
                        return String.Empty;
                }
            }
        }
    }
}

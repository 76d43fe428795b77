/*
 * A single, lazily created settings store for the process, backed by a Registry file kept next to
 * the executable. On construction an existing file is first passed through migrateDatabase; if no
 * file is left afterwards, a full set of defaults is written in one transaction. Typed find
 * methods read a key while holding a mutex; on a SQLiteException they store and return the
 * caller's fallback value. Update methods write without taking that mutex, and
 * beginUpdate/endUpdate wrap batches of writes in a transaction while holding it. Indexed
 * overloads build keys with string.Format, and registered listeners are told of changes through a
 * bitmask.
 */
using System;
using System.Threading;
using System.Collections;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace Weldavo
{
    class Setup
    {
        /// <summary>
        /// Opened once in the constructor; every read, write, transaction, export and import goes
        /// through it.
        /// </summary>
        private Registry _registry;
        /// <summary>
        /// Held by each find call and from beginUpdate to endUpdate. Mutex can be acquired again by
        /// the thread that owns it, so a thread inside a batch can still call find methods.
        /// </summary>
        private Mutex _mutex = new Mutex();
        /// <summary>
        /// Holds ISetupListener objects in registration order, which is also the order they are
        /// notified. Add does not check for duplicates.
        /// </summary>
        private ArrayList _listeners = new ArrayList();

        /// <summary>
        /// Reached only through Instance, so the file is opened and migrated once per process.
        /// </summary>
        private Setup()
        {
            string filePath = Application.StartupPath + "\\" + AppConstants.SetupFileName;

            bool exists = File.Exists(filePath);
            if (exists)
            {
                using (Registry registry = new Registry())
                {
                    registry.migrateDatabase(filePath);
                }

                // Existence is checked again after migration, so defaults are written if the file
                // is no longer there.
                exists = File.Exists(filePath);
            }

            _registry = new Registry(filePath);
            // init is true here, so magic, version, site and favorite slots are written as well as
            // system and display values.
            if (!exists) setDefaults(true);
        }

        private static Setup _instance = null;
        private static Mutex _instanceMutex = new Mutex();
        /// <summary>
        /// Double-checked creation. The outer null test skips the mutex once the instance exists,
        /// and the inner test stops a second thread that was waiting from building another
        /// instance.
        /// </summary>
        public static Setup Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instanceMutex.WaitOne();
                    if (_instance == null)
                    {
                        _instance = new Setup();
                    }
                    _instanceMutex.ReleaseMutex();
                }

                return _instance;
            }
        }

        #region Access and Update Values
        /// <summary>
        /// Any nonzero stored integer reads as true, so a stored 2 returns true. In the catch block
        /// the mutex is released before the fallback is written, so the next read of the key finds
        /// the stored value.
        /// </summary>
        public bool findBool(string key, bool value)
        {
            try
            {
                _mutex.WaitOne();
                bool ret = (_registry.findInt32(key) != 0);
                _mutex.ReleaseMutex();
                return ret;
            }
            catch (SQLiteException)
            {
                _mutex.ReleaseMutex();
                updateBool(key, value);
                return value;
            }
        }

        /// <summary>
        /// key is a composite format string, so a key like "X{0}" with index 3 becomes "X3" before
        /// the lookup.
        /// </summary>
        public bool findBool(string key, int index, bool value)
        {
            string ikey = string.Format(key, index);
            return findBool(ikey, value);
        }

        /// <summary>
        /// Same read-or-store-fallback pattern as findBool, returning the stored integer unchanged.
        /// </summary>
        public int findInt32(string key, int value)
        {
            try
            {
                _mutex.WaitOne();
                int ret = _registry.findInt32(key);
                _mutex.ReleaseMutex();
                return ret;
            }
            catch (SQLiteException)
            {
                _mutex.ReleaseMutex();
                updateInt32(key, value);
                return value;
            }
        }

        public int findInt32(string key, int index, int value)
        {
            string ikey = string.Format(key, index);
            return findInt32(ikey, value);
        }

        /// <summary>
        /// Same pattern for unsigned values, going through the registry's own uint read and write.
        /// </summary>
        public uint findUint32(string key, uint value)
        {
            try
            {
                _mutex.WaitOne();
                uint ret = _registry.findUint32(key);
                _mutex.ReleaseMutex();
                return ret;
            }
            catch (SQLiteException)
            {
                _mutex.ReleaseMutex();
                updateUint32(key, value);
                return value;
            }
        }

        public uint findUint32(string key, int index, uint value)
        {
            string ikey = string.Format(key, index);
            return findUint32(ikey, value);
        }

        /// <summary>
        /// Same pattern for strings. A key that is missing or fails to read is seeded with value,
        /// which is then returned.
        /// </summary>
        public string findString(string key, string value)
        {
            try
            {
                _mutex.WaitOne();
                string ret = _registry.findString(key);
                _mutex.ReleaseMutex();
                return ret;
            }
            catch (SQLiteException)
            {
                _mutex.ReleaseMutex();
                updateString(key, value);
                return value;
            }
        }

        public string findString(string key, int index, string value)
        {
            string ikey = string.Format(key, index);
            return findString(ikey, value);
        }

        /// <summary>
        /// Same pattern for byte arrays. The fallback array is both stored and returned to the
        /// caller.
        /// </summary>
        public byte[] findBLOB(string key, byte[] value)
        {
            try
            {
                _mutex.WaitOne();
                byte[] ret = _registry.findBLOB(key);
                _mutex.ReleaseMutex();
                return ret;
            }
            catch (SQLiteException)
            {
                _mutex.ReleaseMutex();
                updateBLOB(key, value);
                return value;
            }
        }

        public byte[] findBLOB(string key, int index, byte[] value)
        {
            string ikey = string.Format(key, index);
            return findBLOB(ikey, value);
        }

        /// <summary>
        /// Booleans are stored as integer 1 or 0, which findBool reads back through its nonzero
        /// test.
        /// </summary>
        public void updateBool(string key, bool value)
        {
            _registry.updateInt32(key, value ? 1 : 0);
        }

        public void updateBool(string key, int index, bool value)
        {
            string ikey = string.Format(key, index);
            updateBool(ikey, value);
        }

        public void updateInt32(string key, int value)
        {
            _registry.updateInt32(key, value);
        }

        public void updateInt32(string key, int index, int value)
        {
            string ikey = string.Format(key, index);
            updateInt32(ikey, value);
        }

        public void updateUint32(string key, uint value)
        {
            _registry.updateUint32(key, value);
        }

        public void updateUint32(string key, int index, uint value)
        {
            string ikey = string.Format(key, index);
            updateUint32(ikey, value);
        }

        public void updateString(string key, string value)
        {
            _registry.updateString(key, value);
        }

        public void updateString(string key, int index, string value)
        {
            string ikey = string.Format(key, index);
            updateString(ikey, value);
        }

        public void updateBLOB(string key, byte[] blob)
        {
            _registry.updateBLOB(key, blob);

        }

        public void updateBLOB(string key, int index, byte[] blob)
        {
            string ikey = string.Format(key, index);
            updateBLOB(ikey, blob);
        }

        /// <summary>
        /// Holds the mutex until endUpdate, so find calls on other threads block for the whole
        /// batch. Calls must be paired on the same thread, because a Mutex can only be released by
        /// its owner.
        /// </summary>
        public void beginUpdate()
        {
            _mutex.WaitOne();
            _registry.beginTransaction();
        }

        /// <summary>
        /// The transaction is committed before the mutex is released, so other threads never read
        /// halfway through a batch.
        /// </summary>
        public void endUpdate()
        {
            _registry.commitTransaction();
            _mutex.ReleaseMutex();
        }
        #endregion

        #region Notify setup changes to listeners
        public void registerListener(ISetupListener listener)
        {
            _listeners.Add(listener);
        }

        public void unregisterListener(ISetupListener listener)
        {
            // Only the first matching entry is removed; a listener that was never registered is
            // ignored.
            int ind = _listeners.IndexOf(listener);
            if (0 <= ind)
            {
                _listeners.RemoveAt(ind);
            }
        }

        /// <summary>
        /// Listeners are called one after another on the caller's thread. The loop re-reads Count
        /// on each pass.
        /// </summary>
        public void notifyToListeners(uint mask)
        {
            for (int i = 0; i < _listeners.Count; i++)
            {
                ISetupListener listener = (ISetupListener)_listeners[i];
                listener.setupChanged(mask);
            }
        }
        #endregion

        /// <summary>
        /// Any existing file at path is deleted first. A Registry is then opened on the path while
        /// the live registry exports into it, and that Registry is disposed afterwards.
        /// </summary>
        public void exports(string path)
        {
            if (File.Exists(path)) File.Delete(path);

            using (Registry dest = new Registry(path))
            {
                _registry.exports(path);
            }
        }

        /// <summary>
        /// A missing source file throws ArgumentException before anything is opened. The live
        /// registry then imports from path while a Registry on that path is held open.
        /// </summary>
        public void imports(string path)
        {
            if (false == File.Exists(path)) throw new ArgumentException();

            using (Registry source = new Registry(path))
            {
                _registry.imports(path);
            }
        }

        #region Save / Load default values
        /// <summary>
        /// With init true (first creation) it also writes magic, version, site slots and favorite
        /// slots. With false it resets only system and display values. All writes share one
        /// transaction.
        /// </summary>
        public void setDefaults(bool init)
        {
            beginUpdate();
            if (init)
            {
                updateInt32(SetupKey.Magic, SetupDefault.Magic);
                updateString(SetupKey.Version, SetupDefault.Version);
            }

            setSystemDefaults();
            setDisplayDefaults();

            if (init)
            {
                setSiteDefaults();
                setFavoriteDefaults();
            }
            endUpdate();
        }

        private void setSystemDefaults()
        {
            updateBool(SetupKey.AllowMultipleInstances, SetupDefault.AllowMultipleInstances);
        }

        private void setDisplayDefaults()
        {
            updateBool(SetupKey.UseAlphaBlending, SetupDefault.UseAlphaBlending);
            updateBool(SetupKey.VideoOverlay, SetupDefault.VideoOverlay);
            updateInt32(SetupKey.Language, SetupDefault.Language);
            updateInt32(SetupKey.DateFormat, SetupDefault.DateFormat);
            updateInt32(SetupKey.TimeFormat, SetupDefault.TimeFormat);
        }

        private void setSiteDefaults()
        {
            updateInt32(SetupKey.SiteCount, SetupDefault.SiteCount);
            // Every slot up to MaxSiteCount gets default values, not just SiteCount of them, so
            // indexed reads never miss a slot.
            for (int cnt = 0; cnt < AppConstants.MaxSiteCount; cnt++)
            {
                updateBLOB(SetupKey.SiteGuid, cnt, SetupDefault.SiteGuid.ToByteArray());
                updateString(SetupKey.SiteName, cnt, SetupDefault.SiteName);
                updateString(SetupKey.SiteAddress, cnt, SetupDefault.SiteAddress);
                updateString(SetupKey.SiteDescription, cnt, SetupDefault.SiteDescription);
                updateInt32(SetupKey.SiteLivePort, cnt, (int)SetupDefault.SiteLivePort);
                updateInt32(SetupKey.SitePlaybackPort, cnt, (int)SetupDefault.SitePlaybackPort);
                updateInt32(SetupKey.SiteSetupPort, cnt, (int)SetupDefault.SiteSetupPort);
                updateString(SetupKey.SiteUserName, cnt, SetupDefault.SiteUserName);
                updateString(SetupKey.SitePassword, cnt, SetupDefault.SitePassword);
                updateBool(SetupKey.SiteAutoLogin, cnt, SetupDefault.SiteAutoLogin);
                updateInt32(SetupKey.SiteLayout, cnt, SetupDefault.SiteLayout);
            }
        }

        private void setFavoriteDefaults()
        {
            updateInt32(SetupKey.FavoriteCount, SetupDefault.FavoriteCount);
            // Each favorite slot gets a GUID, name, description and two per-camera arrays, one
            // entry per camera up to MaxCameraCount.
            for (int cnt = 0; cnt < AppConstants.MaxFavoriteCount; cnt++)
            {
                updateBLOB(SetupKey.FavoriteGuid, cnt, SetupDefault.FavoriteGuid.ToByteArray());
                updateString(SetupKey.FavoriteName, cnt, SetupDefault.FavoriteName);
                updateString(SetupKey.FavoriteDescription, cnt, SetupDefault.FavoriteDescription);
                // A Guid is 16 bytes, so each camera takes 16 bytes. With 4 cameras the blob is 64
                // bytes, and camera k starts at offset 16k.
                byte[] GuidBLOB = new byte[16 * AppConstants.MaxCameraCount];
                int cnt2;
                for (cnt2 = 0; cnt2 < AppConstants.MaxCameraCount; cnt2++)
                {
                    byte[] guid = SetupDefault.FavoriteSiteGuid.ToByteArray();
                    Buffer.BlockCopy(guid, 0, GuidBLOB, cnt2 * 16, 16);
                }
                updateBLOB(SetupKey.FavoriteSiteGuids, cnt, GuidBLOB);

                // One byte per camera; the cast to byte keeps only the low 8 bits of the default
                // camera value.
                byte[] CameraBLOB = new byte[AppConstants.MaxCameraCount];
                for (cnt2 = 0; cnt2 < AppConstants.MaxCameraCount; cnt2++)
                {
                    CameraBLOB[cnt2] = (byte)SetupDefault.FavoriteSiteCamera;
                }
                updateBLOB(SetupKey.FavoriteSiteCameras, cnt, CameraBLOB);
            }
        }
        #endregion
    }
}

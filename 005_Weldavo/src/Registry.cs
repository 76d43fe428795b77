/*
 * Stores settings as key/value rows in one SQLite table named setup, in a file opened by the path
 * constructor, which creates the table only when the file did not exist before. The find methods
 * read one row by key and throw SQLiteException with message DbNull when it is absent. The update
 * methods run an UPDATE and fall back to the matching insert when no row changed, so together they
 * insert or overwrite. Unsigned values pass through the Int32 methods as their 32-bit pattern.
 * exports and imports copy every row to or from another file attached under the schema name db,
 * and migrateDatabase checks and deletes an older file, leaving the instance with no connection.
 */
using System;
using System.Text;
using System.IO;
using System.Data.SQLite;

namespace Weldavo
{
    /// <summary>
    /// Key/value settings store over the setup table; dispose it to close the connection.
    /// </summary>
    class Registry : IDisposable
    {
        /// <summary>
        /// Opened by the path constructor and replaced by migrateDatabase; null after the
        /// parameterless constructor, so any find, update or insert call then throws
        /// NullReferenceException.
        /// </summary>
        private SQLiteConnection _database;
        /// <summary>
        /// Set by beginTransaction and used by commitTransaction; an SQLite transaction covers the
        /// whole connection, so the updates made in between are committed together.
        /// </summary>
        private SQLiteTransaction _transaction;
        //----------------------------------------------------------------------
        public Registry() { }
        //----------------------------------------------------------------------
        public Registry(string path)
        {
            // Checked before Open because opening a missing SQLite file creates it empty, after
            // which the check could no longer tell a new file from an existing one.
            bool already = System.IO.File.Exists(path);
            string connection = String.Format("Data Source={0}", path);
            _database = new SQLiteConnection(connection);
            _database.Open();
            if (!already)
            {
                // Runs only for a newly created file; an existing file is assumed to hold the
                // setup table already.
                createTables();
            }
        }
        //----------------------------------------------------------------------
        /// Dispose (mandatory)
        //----------------------------------------------------------------------
        public void Dispose()
        {
            // Null after the parameterless constructor, and once migrateDatabase has closed and
            // disposed its connection.
            if (_database == null) return;
            _database.Close();
            _database.Dispose();
        }
        //----------------------------------------------------------------------
        public int findInt32(string key)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                // The key column is COLLATE NOCASE and UNIQUE, so "Width" and "WIDTH" match the
                // same single row.
                command.CommandText = "SELECT value FROM setup WHERE key=@key";
                command.Parameters.AddWithValue("@key", key);
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    // A missing key and a NULL value both end in the same DbNull exception, so
                    // callers cannot tell them apart.
                    if (!reader.Read() || reader.IsDBNull(0))
                    {
                        throw new SQLiteException("DbNull");
                    }
                    else
                    {
                        // Integers come back from SQLite as long; a stored value outside the int
                        // range makes Convert.ToInt32 throw OverflowException.
                        return Convert.ToInt32(reader[0]);
                    }
                }
            }
        }
        //----------------------------------------------------------------------
        public uint findUint32(string key)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                command.CommandText = "SELECT value FROM setup WHERE key=@key";
                command.Parameters.AddWithValue("@key", key);
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read() || reader.IsDBNull(0))
                    {
                        throw new SQLiteException("DbNull");
                    }
                    else
                    {
                        // updateUint32 stores values above int.MaxValue as negative ints, so the
                        // value is read as a long and its low 32 bits give the uint back.
                        return unchecked((uint)Convert.ToInt64(reader[0]));
                    }
                }
            }
        }
        //----------------------------------------------------------------------
        public string findString(string key)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                command.CommandText = "SELECT value FROM setup WHERE key=@key";
                command.Parameters.AddWithValue("@key", key);
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read() || reader.IsDBNull(0))
                    {
                        throw new SQLiteException("DbNull");
                    }
                    else
                    {
                        // Convert.ToString also renders non-text values, so a key stored with
                        // updateInt32(key, 42) reads back as "42".
                        return Convert.ToString(reader[0]);
                    }
                }
            }
        }
        //----------------------------------------------------------------------
        public byte[] findBLOB(string key)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                command.CommandText = "SELECT value FROM setup WHERE key=@key";
                command.Parameters.AddWithValue("@key", key);
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read() || reader.IsDBNull(0))
                    {
                        throw new SQLiteException("DbNull");
                    }
                    else
                    {
                        // 取得したBLOBからbyte列を生成
                        long l = reader.GetBytes(0, 0, null, 0, 0);
                        // The first GetBytes call, with a null buffer, returns the blob's total
                        // length; an empty blob gives a zero-length array.
                        byte[] b = new byte[l];

                        // Copies the whole blob from offset 0 into the buffer sized by the
                        // previous call.
                        reader.GetBytes(0, 0, b, 0, b.Length);
                        return b;
                    }
                }
            }
        }
        //----------------------------------------------------------------------
        public void updateInt32(string key, int value)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                // The value is written into the SQL as a decimal literal, for example -5 gives
                // "SET value=-5", so it is stored as an integer; only the key is a parameter.
                command.CommandText = String.Format(
                    "UPDATE setup SET value={0:d} WHERE key=@key", value);
                command.Parameters.AddWithValue("@key", key);
                int result = command.ExecuteNonQuery();

                // Zero changed rows means the key is absent, since the UNIQUE key allows at most
                // one match.
                if (result == 0)
                {
                    insertInt32(key, value);
                }
            }
        }
        //----------------------------------------------------------------------
        public void updateUint32(string key, uint value)
        {
            // The cast keeps the bit pattern, so 3000000000 is stored as -1294967296 and
            // findUint32 turns it back into 3000000000.
            updateInt32(key, (int)value);
        }
        //----------------------------------------------------------------------
        public void updateString(string key, string value)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                command.CommandText = "UPDATE setup SET value=@value WHERE key=@key";
                // A string parameter is stored as TEXT, replacing whatever type the row held
                // before.
                command.Parameters.AddWithValue("@value", value);
                command.Parameters.AddWithValue("@key", key);
                int result = command.ExecuteNonQuery();

                if (result == 0)
                {
                    insertString(key, value);
                }
            }
        }
        //----------------------------------------------------------------------
        public void updateBLOB(string key, byte[] blob)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                // アップデート
                command.CommandText = "UPDATE setup SET value=@blobdata WHERE key=@key";
                command.Parameters.AddWithValue("@blobdata", blob);
                command.Parameters.AddWithValue("@key", key);
                // The row count tells whether the key existed; the insert below only runs when it
                // is zero.
                int result = command.ExecuteNonQuery();

                // アップデートできなかったとき
                if (result == 0)
                {
                    insertBLOB(key, blob);
                }
            }
        }
        //----------------------------------------------------------------------
        public void insertInt32(string key, int value)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                // The column-less INSERT relies on setup having exactly the columns key and value
                // in that order; an existing key breaks the UNIQUE constraint and throws
                // SQLiteException.
                command.CommandText = String.Format(
                    "INSERT INTO setup VALUES (@key, {0:d})", value);
                command.Parameters.AddWithValue("@key", key);
                command.ExecuteNonQuery();
            }
        }
        //----------------------------------------------------------------------
        public void insertUint32(string key, uint value)
        {
            // Stores the same wrapped bit pattern as updateUint32, readable through findUint32.
            insertInt32(key, (int)value);
        }
        //----------------------------------------------------------------------
        public void insertString(string key, string value)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                // Like insertInt32, this fails with SQLiteException when the key already exists;
                // updateString is the call that overwrites.
                command.CommandText = "INSERT INTO setup VALUES (@key, @value)";
                command.Parameters.AddWithValue("@key", key);
                command.Parameters.AddWithValue("@value", value);
                command.ExecuteNonQuery();
            }
        }
        //----------------------------------------------------------------------
        /// BLOBボードを挿入
        //----------------------------------------------------------------------
        public void insertBLOB(string key, byte[] blob)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                // The byte array is bound as a BLOB value, which findBLOB reads back with
                // GetBytes.
                command.CommandText = "INSERT INTO setup VALUES (@key, @blobdata)";
                command.Parameters.AddWithValue("@key", key);
                command.Parameters.AddWithValue("@blobdata", blob);
                command.ExecuteNonQuery();
            }
        }
        //----------------------------------------------------------------------
        public void beginTransaction()
        {
            // Must be matched by commitTransaction; the transaction belongs to _database and ends
            // with it.
            _transaction = _database.BeginTransaction();
        }
        //----------------------------------------------------------------------
        public void commitTransaction()
        {
            // Requires a prior beginTransaction; with _transaction still null this throws
            // NullReferenceException.
            _transaction.Commit();
            _transaction.Dispose();
        }
        //----------------------------------------------------------------------
        public void exports(string path)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                // ATTACH takes the file path as a parameter and names it db for the statements
                // that follow on this connection.
                command.CommandText = "ATTACH DATABASE @path AS db;";
                command.Parameters.AddWithValue("@path", path);
                command.ExecuteNonQuery();
                // The statements below take no parameters, so the @path binding is removed before
                // they run.
                command.Parameters.Clear();
                // Plain INSERT into the attached file's setup table, which must already exist
                // there; any key already present in it breaks the UNIQUE constraint and the
                // statement throws.
                command.CommandText = "INSERT INTO db.setup SELECT * FROM setup;";
                command.ExecuteNonQuery();
                command.CommandText = "DETACH DATABASE db;";
                command.ExecuteNonQuery();
            }
        }
        //----------------------------------------------------------------------
        public void imports(string path)
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                command.CommandText = "ATTACH DATABASE @path AS db;";
                command.Parameters.AddWithValue("@path", path);
                command.ExecuteNonQuery();
                command.Parameters.Clear();

                // The finally below detaches db even when a read or the copy throws, so the name
                // db is free for the next exports or imports call.
                try
                {
                    command.CommandText = String.Format(
                        "SELECT value FROM setup WHERE key='{0}'", SetupKey.Magic);
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        // Without a schema prefix, SQLite looks up setup in the main database
                        // before attached ones; when Read finds no row, reader[0] throws and the
                        // copy is skipped.
                        reader.Read();
                        int magic = Convert.ToInt32(reader[0]);
                    }

                    command.CommandText = String.Format(
                        "SELECT value FROM setup WHERE key='{0}'", SetupKey.Version);
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        reader.Read();
                        // Like the Magic read above, a missing Version row throws here, before any
                        // rows are copied.
                        string ver = Convert.ToString(reader[0]);
                    }

                    command.CommandText =
                        "INSERT OR REPLACE INTO setup SELECT * FROM db.setup;";
                    // INSERT OR REPLACE overwrites rows whose key already exists, compared without
                    // case because of NOCASE, and adds the rest.
                    command.ExecuteNonQuery();
                }
                finally
                {
                    command.CommandText = "DETACH DATABASE db;";
                    command.ExecuteNonQuery();
                }
            }
        }
        //----------------------------------------------------------------------
        private void createTables()
        {
            using (SQLiteCommand command = _database.CreateCommand())
            {
                // 初期データベース生成SQL
                command.CommandText = "CREATE TABLE setup(key text NOT NULL COLLATE NOCASE,";
                // The value column has no declared type, so each row keeps the storage class it
                // was written with: integer, text or blob.
                command.CommandText += "value NOT NULL DEFAULT '',UNIQUE(key));";
                command.ExecuteNonQuery();

                // インデックスの生成
                command.CommandText = "CREATE UNIQUE INDEX setup_idx ON setup(key);";
                // A second unique index on key, created right after the table while the file is
                // still new.
                command.ExecuteNonQuery();
            }
        }
        //----------------------------------------------------------------------
        ///
        /// データベースの移行
        /// V1.X.X から V2.X.X への移行
        ///
        //----------------------------------------------------------------------
        public void migrateDatabase(string path)
        {
            // Failures raised as SQLiteException, from opening the file or from findString when
            // the Version row is absent, end in the empty catch and leave the file in place; other
            // exception types propagate.
            try
            {
                // データベースを開く
                string connection = String.Format("Data Source={0};Password={1}",
                     path, "DATABASE_PASSWORD_PLACEHOLDER");
                // Replaces the current connection with one to the given file, opened with a
                // password in the connection string.
                _database = new SQLiteConnection(connection);
                _database.Open();

                // バージョンを確認
                bool resultDelete = (findString(SetupKey.Version) == "1.0.0");

                // Reached only when findString returned a value; the exact match with "1.0.0"
                // decides the deletion below.
                _database.Close();
                _database.Dispose();
                // Set to null so Dispose skips it; after this the instance has no connection for
                // any further calls.
                _database = null;

                // 正しく移行されたら削除する
                if (resultDelete)
                {
                    // Runs only after the connection is closed and disposed, since the file is
                    // deleted while nothing in this class still holds it open.
                    System.IO.File.Delete(path);
                }
            }
            catch (SQLiteException)
            {
                // 移行元のデータベースを開けませんでした。
            }
        }
    }
}

/*
 * Provides per-user storage locations under a ".brick" folder in the Documents directory, and one
 * SQLite connection to brick.db that is opened lazily.
 */
using System;
using System.IO;
using SQLite;

namespace Brick
{
    public class User
    {
        public static string BrickDirectoryPath => System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), ".brick");
        public static string DownloadDirectory => System.IO.Path.Combine(BrickDirectoryPath, "downloads");
        public static string BrickDbPath => System.IO.Path.Combine(BrickDirectoryPath, "brick.db");

        private static SQLiteConnection _BrickDb;
        public static SQLiteConnection BrickDb
        {
            get {
                // The connection is created on first access and then cached in a static field, so
                // every later caller shares it.
                if (_BrickDb != null)
                    return _BrickDb;

                // The folder is created first, since SQLite creates the database file but not
                // missing parent directories. CreateDirectory does nothing if the folder exists.
                System.IO.Directory.CreateDirectory(BrickDirectoryPath);
                _BrickDb = new SQLiteConnection(BrickDbPath, storeDateTimeAsTicks: true);
                return _BrickDb;
            }
        }

        public User()
        {
        }


    }
}

/*
 * Round-trips the two file formats the app uses: SfcZip archives (.zdb) and XML written and read
 * by SfcXml. ProFileShape has internal constructors and a nested category class, so the test shows
 * that SfcXml can rebuild such a type with its nested object, its nullable values and a Point.
 * Each test works in temporary files or folders and deletes them in finally, even when an
 * assertion fails.
 */
using System;
using System.Drawing;
using System.IO;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Xunit;

namespace CostManager.Tests.Utility
{
    /// <summary>バックアップ (.zdb) とプロファイル (XML) のファイル</summary>
    public class SfcFileTests
    {
        /// <summary>AppProFile と同じ形: internal のコンストラクター、入れ子の分類クラス</summary>
        public class ProFileShape
        {
            internal ProFileShape()
            {
                this.Database = new DatabaseCategory();
                // A non-default value set in the constructor, which the read must return as 60.
                this.Database.CommandTimeout = 60;
            }

            public DatabaseCategory Database { get; set; }

            public Point WindowLocation { get; set; }

            public DateTime? DefaultSearchFileFromDate { get; set; }

            public class DatabaseCategory
            {
                internal DatabaseCategory()
                {
                }

                public string DatabaseName { get; set; }

                public int CommandTimeout { get; set; }

                public int? TargetFactoryID { get; set; }
            }
        }

        [Fact]
        public void ZdbArchiveRoundTrip()
        {
            string source = SfcFolder.GetTempFolderPath();
            string target = SfcFolder.GetTempFolderPath();
            try
            {
                // Three files shaped like a backup's contents. Each gets distinct text, so every
                // extracted file can be matched to its source by name.
                string[] files = { Path.Combine(source, "Database.bak"), Path.Combine(source, "Database.xml"), Path.Combine(source, "Settings.xml") };
                foreach (string file in files)
                {
                    File.WriteAllText(file, "内容 " + Path.GetFileName(file));
                }
                string zdb = Path.Combine(source, "CostManagerDB.zdb");
                SfcZip.Compress(files, zdb);
                // 同じ名前のバックアップは置き換わる
                SfcZip.Compress(files, zdb);

                // Extracts into a separate folder, so the checked contents come only from the
                // archive.
                SfcZip.Extract(zdb, target);

                foreach (string file in files)
                {
                    Assert.Equal("内容 " + Path.GetFileName(file), File.ReadAllText(Path.Combine(target, Path.GetFileName(file))));
                }
            }
            finally
            {
                SfcFolder.DeleteFolder(source);
                SfcFolder.DeleteFolder(target);
            }
        }

        [Fact]
        public void XmlRoundTripOfClassWithInternalConstructor()
        {
            // GetTempFileName creates an empty file, which Write then overwrites.
            string path = Path.GetTempFileName();
            try
            {
                ProFileShape profile = new ProFileShape();
                profile.Database.DatabaseName = "CostManagerDB";
                profile.WindowLocation = new Point(10, 20);
                SfcXml.Write(profile, path);

                // The true argument is passed for a type that has only an internal constructor.
                ProFileShape read = SfcXml.Read<ProFileShape>(path, true);

                Assert.Equal("CostManagerDB", read.Database.DatabaseName);
                Assert.Equal(60, read.Database.CommandTimeout);
                // Nullable members that were never set must read back as null.
                Assert.Null(read.Database.TargetFactoryID);
                Assert.Equal(new Point(10, 20), read.WindowLocation);
                Assert.Null(read.DefaultSearchFileFromDate);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}

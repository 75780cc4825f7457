/*
 * Tests two libraries. BackupLog packs log files from a source folder into a zip in a target
 * folder once there are more than fifty. Filter joins its parameters into a filter string and can
 * save and load them. The log tests make a fresh source folder per test and remove both folders
 * afterwards.
 */
using System;
using System.IO;
using BackupLogs;
using DynamicFilter;
using Xunit;

namespace PObjects.Tests
{
    public class BackupLogTests : IDisposable
    {
        /// <summary>
        /// Unique temp folders. Only the source is created here, and Dispose deletes whichever
        /// exist.
        /// </summary>
        private readonly string src = Path.Combine(Path.GetTempPath(), "bl_src_" + Guid.NewGuid().ToString("N"));
        private readonly string dst = Path.Combine(Path.GetTempPath(), "bl_dst_" + Guid.NewGuid().ToString("N"));

        public BackupLogTests() { Directory.CreateDirectory(src); }

        public void Dispose()
        {
            foreach (string dir in new[] { src, dst })
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        private void MakeLogs(int count)
        {
            // Names run from app.log.2001-01-00 upward, two digits each, and all match the pattern
            // *.log.* passed to BackupLog.
            for (int i = 0; i < count; i++)
                File.WriteAllText(Path.Combine(src, "app.log.2001-01-" + i.ToString("00")), "line " + i);
        }

        [Fact]
        public void OverFiftyLogsArePackedAndDeleted()
        {
            // 51 is one over the limit, so all files go into a single zip of 51 entries and the
            // source is emptied.
            MakeLogs(51);
            new BackupLog(src, dst, "*.log.*", "log").doWork();
            string[] zips = Directory.GetFiles(dst, "*.zip");
            Assert.Single(zips);
            Assert.Empty(Directory.GetFiles(src));
            using (var zip = Ionic.Zip.ZipFile.Read(zips[0]))
                Assert.Equal(51, zip.Count);
        }

        [Fact]
        public void FiftyLogsAreLeftAlone()
        {
            MakeLogs(50);
            new BackupLog(src, dst, "*.log.*", "log").doWork();
            Assert.Equal(50, Directory.GetFiles(src).Length);
            Assert.Empty(Directory.GetFiles(dst));
        }

        [Fact]
        public void MissingSourceFolderThrows()
        {
            Directory.Delete(src);
            Assert.Throws<DirectoryNotFoundException>(() => new BackupLog(src, dst, "*.log.*", "log").doWork());
        }
    }

    public class FilterTests
    {
        private static Filter TwoParameters()
        {
            Filter filter = new Filter();
            // The first parameter has an empty predicate, so the string starts with the field.
            // Each OperationName is a format whose {0} takes Value.
            filter.AddParameter(new FilterParam { PredicateValue = "", FieldName = "NAME", OperationName = " LIKE '%{0}%'", Value = "O'Neil" });
            filter.AddParameter(new FilterParam { PredicateValue = "AND", FieldName = "PRICE", OperationName = " > '{0}'", Value = "10" });
            return filter;
        }

        [Fact]
        public void GetFilterJoinsParametersAndDoublesQuotes()
        {
            // The quote in O'Neil comes out doubled.
            Assert.Equal(" NAME LIKE '%O''Neil%' AND PRICE > '10' ", TwoParameters().getfilter());
        }

        [Fact]
        public void SaveThenLoadGivesTheSameParameters()
        {
            string file = Path.GetTempFileName();
            try
            {
                Filter saved = TwoParameters();
                saved.Save(file);
                Filter loaded = new Filter();
                loaded.Load(file);
                Assert.Equal(2, loaded.CountParameters);
                Assert.Equal(saved.getfilter(), loaded.getfilter());
                // The loaded value keeps its single quote, so the doubling happens in getfilter
                // and not in the saved file.
                Assert.Equal("O'Neil", loaded.getParameters()[0].Value);
            }
            finally { File.Delete(file); }
        }
    }
}

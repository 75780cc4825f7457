/*
 * Tests that Props writes Props.xml in the program folder and reads it back, and what it holds
 * when no file exists. The file is deleted before and after each test, so each one starts without
 * it.
 */
using System;
using System.IO;
using Xunit;

namespace PObjects.Tests
{
    // Props.xml is written by StartTests too: one collection, so that they never run at once
    [Collection("Database")]
    public class SettingsTests : IDisposable
    {
        private static readonly string file = Path.Combine(GlobalFunc.GetPath_Program(), "Props.xml");

        public SettingsTests() { File.Delete(file); }

        public void Dispose() { File.Delete(file); }

        [Fact]
        public void PropsWrittenAndReadKeepTheDatabasesOfOKPO()
        {
            var pr = new Props();
            pr.Fields.IsUpdateMultiOKPO = true;
            pr.Fields.listOKPO.Add(new OKPOInfo("11111111", "a@example.org", "a.sdf"));
            pr.Fields.listOKPO.Add(new OKPOInfo("22222222", "b@example.org", "b.sdf") { Version = 6 });
            pr.Fields.LastWorkOKPO = "22222222";
            pr.WriteXml();

            var read = new Props();
            read.ReadXml();
            Assert.True(read.Fields.IsUpdateMultiOKPO);
            Assert.Equal(new[] { "11111111", "22222222" }, read.Fields.listOKPO.ConvertAll(t => t.OKPO));
            // getLastWorkOKPOINfo returns the entry of LastWorkOKPO, here the second one, with its
            // mail and Version 6.
            OKPOInfo last = read.getLastWorkOKPOINfo();
            Assert.Equal("b@example.org", last.Mail);
            Assert.Equal(6, last.Version);
        }

        [Fact]
        public void PropsWithoutFileGiveDefaults()
        {
            var pr = new Props();
            pr.ReadXml();
            Assert.False(pr.Fields.IsUpdateMultiOKPO);
            Assert.Empty(pr.Fields.listOKPO);
            Assert.Equal(0, pr.Fields.VersionConversion);
            Assert.True(pr.Fields.ModifMail);
            // With no entries and no last OKPO, no entry is found.
            Assert.Null(pr.getLastWorkOKPOINfo());
        }
    }
}

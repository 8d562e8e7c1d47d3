/*
 * Checks the shared library on its own: XmlToDataSet's save and load formats, Util.saveFile's
 * plain XML, the string helpers, Decrypt and the version lookup. Tests that show a message box run
 * in a separate process through Ui; the others call the library directly on temporary files.
 */
using System;
using System.Data;
using System.IO;
using OSHAMgr.ShareLib;
using Xunit;

namespace OSHAMgr.Tests
{
    public class ShareLibTests
    {
        /// <summary>
        /// The double 2000.5 shows whether both the type and the fraction survive a save and a
        /// load.
        /// </summary>
        private static DataSet Sample()
        {
            DataSet data = new DataSet("OSHADataSet");
            DataTable table = data.Tables.Add("memTotalHours");
            table.Columns.Add("Year", typeof(int));
            table.Columns.Add("YearHours", typeof(double));
            table.Rows.Add(2025, 2000.5);
            return data;
        }

        [Fact]
        public void XmlToDataSetLoadReadsWhatSaveAndSaveXmlWrite()
        {
            string file = Path.GetTempFileName();
            XmlToDataSet xml = new XmlToDataSet();
            // SaveXml and Save are each loaded back by the same Load, on the same file.
            xml.SaveXml(Sample(), file);
            Assert.Equal(2000.5, xml.Load(file).Tables["memTotalHours"].Rows[0]["YearHours"]);
            xml.Save(Sample(), file);
            Assert.Equal(2025, xml.Load(file).Tables["memTotalHours"].Rows[0]["Year"]);
        }

        [Fact]
        public void XmlToDataSetLoadOfAnUnreadableFileShowsTheErrorAndGivesAnEmptyDataSet()
        {
            Ui.InProcesses(() =>
            {
                string file = Path.GetTempFileName();
                // Plain text in place of what Save writes, so Load fails.
                File.WriteAllText(file, "not compressed XML");
                DataSet data = null;
                // Load reports its error in a message box, so it runs under Ui.Run, whose step
                // checks the text and closes the box.
                Ui.Run(() => data = new XmlToDataSet().Load(file), Step.Message(text => Assert.Contains("Exception", text)));
                // On failure Load returns a DataSet with no tables, not null.
                Assert.Equal(0, data.Tables.Count);
            });
        }

        [Fact]
        public void SaveFileWritesPlainXmlWithItsSchema()
        {
            string file = Path.GetTempFileName();
            Util.saveFile(Sample(), file);
            // Line endings are made uniform first; the file must open with the root element
            // followed by an inline schema.
            Assert.StartsWith("<OSHADataSet>\n  <xs:schema", File.ReadAllText(file).Replace("\r\n", "\n"));
            DataSet data = new DataSet();
            data.ReadXml(file);
            // The inline schema keeps the column typed as double for a plain ReadXml.
            Assert.Equal(typeof(double), data.Tables["memTotalHours"].Columns["YearHours"].DataType);
        }

        [Fact]
        public void StringHelpersDoAsTheirCommentsSay()
        {
            // Spaces are removed, but the tab is kept.
            Assert.Equal("ab\t", Util.StripSpaces(" a b \t"));
            // The result is only the file name, without its folder, with the last extension
            // replaced.
            Assert.Equal("a.xml", Util.ChangeFileExt(Path.Combine(Path.GetTempPath(), "a.b.txt"), ".xml"));
            Assert.Equal("M", Util.Translate("a"));
            Assert.Equal("p", Util.Translate("!"));
            // A character outside Translate's table gives C_Error.
            Assert.Equal(ConstantValue.C_Error, Util.Translate(" "));
        }

        [Fact]
        public void DecryptPutsEachCharacterThroughTranslate()
        {
            // Decrypt joins the Translate result for each character: "a" gives "M", "b" gives "&"
            // and the space gives C_Error.
            Assert.Equal("M&" + ConstantValue.C_Error, EncryptDecryptRegistrationKey.Decrypt("ab "));
        }

        [Fact]
        public void TheProgramsMajorVersionIsTheLicencesMajorVersion()
        {
            Assert.Equal(ConstantValue.c_MajorVersion.ToString(), Util.GetMajorVersion(typeof(frmMain).Assembly.Location));
        }
    }
}

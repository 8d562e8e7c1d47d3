/*
 * Checks that a first start in an empty data folder shows the main window with its five menus and
 * saves a four-table data file stamped with the licence major version. A second process then
 * checks that the next start reads that file back in demo mode.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using OSHAMgr.ShareLib;
using Xunit;

namespace OSHAMgr.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesTheDataFileAndTheNextStartReadsItBack()
        {
            Ui.InProcesses(
                () =>
                {
                    // Each test gets a new data folder, so no file exists yet.
                    Assert.False(File.Exists(Ui.DataFile));
                    Ui.Start(Ui.Demo, Ui.Agree, Step.For<frmMain>("main window", main =>
                    {
                        Assert.True(main.Visible);
                        Assert.Equal(new[] { "&File", "&Edit", "&Tools", "&View", "&Help" },
                            new[] { 0, 1, 2, 3, 4 }.Select(i => main.MainMenuStrip.Items[i].Text));
                        main.Close();
                    }));
                    DataSet data = Ui.ReadData();
                    Assert.Equal(ConstantValue.c_MajorVersion, data.Tables["memLicense"].Rows[0]["MajorVersion"]);
                    // The saved file must hold exactly four tables.
                    Assert.Equal(4, data.Tables.Count);
                },
                () => Ui.Start(Ui.ContinueDemo, Ui.Agree, Step.For<frmMain>("main window", main =>
                {
                    Assert.Equal(true, main.OSHADataSet.Tables["memLicense"].Rows[0]["DemoMode"]);
                    main.Close();
                })));
        }
    }
}

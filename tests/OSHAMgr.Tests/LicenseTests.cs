/*
 * Drives the licence part of the program end to end: each test starts it in a process of its own
 * through Ui.InProcesses and Ui.Start, and acts on the product-key dialog when it comes on top.
 * The tests cover a first demo start, a demo under way, an expired demo and refused keys. Where a
 * test checks stored values, it reads the data file back after the program has exited and written
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace OSHAMgr.Tests
{
    public class LicenseTests
    {
        /// <summary>
        /// Matches only the main window with no dialog loop running, so it fires once the start's
        /// dialogs have all returned.
        /// </summary>
        private static readonly Step ProductKeyMenu = Step.For<frmMain>("Help > Enter Product Key", main => Ui.Menu(main, "mnuHelp", "mnuProductKey"));

        /// <summary>
        /// The dialog of a demo that ends in the given number of days: it shows the end, hides
        /// Cancel and lets the demo go on, which the step then does.
        /// </summary>
        private static Step ContinueDemoEnding(int daysLeft)
        {
            // Matches the product-key dialog only while it is shown modally, whether it appears at
            // start or from the Help menu.
            return Step.For<frmProductKey>("demo under way", key =>
            {
                // The expected end is today plus daysLeft in MM/dd/yyyy, so WriteDemo(10) and
                // ContinueDemoEnding(10) agree on the same date.
                Assert.Contains("DEMO license expires on " + DateTime.Today.AddDays(daysLeft).ToString("MM/dd/yyyy"), Ui.Get<RichTextBox>(key, "richTextBoxProductKey").Text);
                Assert.False(Ui.Get<Button>(key, "btnCancel").Visible);
                Assert.True(Ui.Get<Button>(key, "btnDemo").Visible);
                Assert.True(Ui.Get<Button>(key, "btnDemo").Enabled);
                // Continuing closes the dialog, so the next step can match the main window.
                Ui.Click(key, "btnDemo");
            });
        }

        [Fact]
        public void FirstStartDemoWritesItsDatesAndTheHelpMenuShowsTheDemo()
        {
            Ui.InProcesses(() =>
            {
                // The dialog from the menu must show an end 30 days on, which is the demo length a
                // first DEMO entry sets. Exit lets the program write its file.
                Ui.Start(Ui.Demo, Ui.Agree, ProductKeyMenu, ContinueDemoEnding(30), Ui.Exit);
                // Read only after Start returns, that is, after the program has ended and saved.
                DataRow license = Ui.ReadData().Tables["memLicense"].Rows[0];
                Assert.Equal(true, license["DemoMode"]);
                Assert.Equal(DateTime.Today, license["DemoStart"]);
                Assert.Equal(DateTime.Today.AddDays(30), license["DemoEnd"]);
            });
        }

        [Fact]
        public void DemoUnderWayShowsItsEndAndContinuesAlsoFromTheHelpMenu()
        {
            Ui.InProcesses(() =>
            {
                // Start today-20 and end today+10, with the disclaimer off, so the product-key
                // dialog leads straight to the main window.
                Ui.WriteDemo(10);
                Ui.Start(ContinueDemoEnding(10), ProductKeyMenu, ContinueDemoEnding(10), Ui.Exit);
            });
        }

        [Fact]
        public void ExpiredDemoCannotContinueAndClosingTheDialogEndsTheProgram()
        {
            Ui.InProcesses(() =>
            {
                // -1 puts the end yesterday and the start 31 days back.
                Ui.WriteDemo(-1);
                Ui.Start(Step.For<frmProductKey>("expired demo", key =>
                {
                    Assert.Contains("DEMO license expired on", Ui.Get<RichTextBox>(key, "richTextBoxProductKey").Text);
                    Assert.False(Ui.Get<Button>(key, "btnDemo").Enabled);
                    // No step follows, so Run fails unless closing the dialog ends the program
                    // within the step timeout.
                    key.Close();
                }));
            });
        }

        [Fact]
        public void InvalidKeysAreRefusedAndTheThirdEndsTheProgram()
        {
            Ui.InProcesses(() =>
            {
                // Matched exactly, including the missing space after the comma.
                Action<string> refused = text => Assert.Equal("The entered product key was not valid,please try again.", text);
                Func<string, Step> enter = key => Step.For<frmProductKey>("key " + key, dialog =>
                {
                    Ui.Get<TextBox>(dialog, "edtProductKey").Text = key;
                    Ui.Click(dialog, "btnOK");
                });
                // The third refused key has no message step after it, so the program must end
                // without one.
                Ui.Start(enter("ABCDEFGHIJKLMNOPQRSTUVWXYZ123456"), Step.Message(refused),
                    enter("ABCD-1234"), Step.Message(refused),
                    enter("ABCDEFGHIJKLMNOPQRSTUVWXYZ123456"));
                // The refused keys leave ValidLicense without a value in the file read back.
                Assert.Equal(DBNull.Value, Ui.ReadData().Tables["memLicense"].Rows[0]["ValidLicense"]);
            });
        }
    }
}

/*
 * Tests the password, disclaimer and forgot-password pages of frmDisclaimer. Each test is split
 * into runs that Ui.InProcesses starts one after another in separate processes over the same data
 * folder. A later run therefore sees the password or setting an earlier run saved. Runs whose step
 * list ends on a message box pass only if the program then quits by itself.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OSHAMgr.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Types the password into frmDisclaimer's login page and confirms it.
        /// </summary>
        private static Step Password(string password)
        {
            return Step.For<frmDisclaimer>("password " + password, login =>
            {
                Ui.Get<TextBox>(login, "edtPassword").Text = password;
                Ui.Click(login, "btnPasswordOK");
            });
        }

        /// <summary>
        /// Matched exactly against the message box text.
        /// </summary>
        private static readonly Action<string> invalid = text => Assert.Equal("Invalid password, please try again.", text);

        [Fact]
        public void SetPasswordThenTheNextStartAsksForIt()
        {
            Ui.InProcesses(
                () =>
                {
                    // A demo with ten days left, so the start needs only Continue In Demo before
                    // the main window.
                    Ui.WriteDemo(10);
                    Ui.Start(Ui.ContinueDemo,
                        Step.For<frmMain>("Edit > Set Password", main => Ui.Menu(main, "mnuEdit", "mnuSetPassword")),
                        Step.For<Form>("input box", box =>
                        {
                            box.Controls.OfType<TextBox>().Single().Text = "secret";
                            box.Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.OK).PerformClick();
                        }),
                        Ui.Exit);
                    // Read after Exit has saved: the password set above is stored in Login, and
                    // ShowLogin is turned on.
                    DataRow establishment = Ui.ReadData().Tables["memEstablishment"].Rows[0];
                    Assert.Equal("secret", establishment["Login"]);
                    Assert.Equal(true, establishment["ShowLogin"]);
                },
                () => Ui.Start(Ui.ContinueDemo, Password("wrong"), Step.Message(invalid), Password("secret"), Ui.Exit),
                () => Ui.Start(Ui.ContinueDemo,
                    Password("a"), Step.Message(invalid), Password("b"), Step.Message(invalid),
                    Password("c"), Step.Message(invalid), Password("d"), Step.Message(invalid)));
        }

        [Fact]
        public void DisclaimerMustBeAgreedToAndDontShowThisAgainSkipsIt()
        {
            Ui.InProcesses(
                () =>
                {
                    // Turns the disclaimer back on, as WriteDemo switches it off.
                    Ui.WriteDemo(10, data => data.Tables["memEstablishment"].Rows[0]["ShowDisclaimer"] = true);
                    // Closing the disclaimer without agreeing is the last step, so it must end the
                    // program.
                    Ui.Start(Ui.ContinueDemo, Step.For<frmDisclaimer>("close the disclaimer", disclaimer => disclaimer.Close()));
                },
                () =>
                {
                    Ui.Start(Ui.ContinueDemo,
                        Step.For<frmDisclaimer>("Don't show this again", disclaimer =>
                        {
                            Ui.Get<CheckBox>(disclaimer, "chkDontShow").Checked = true;
                            Ui.Click(disclaimer, "btnAgree");
                        }),
                        Ui.Exit);
                    // The checked box is saved as ShowDisclaimer false.
                    Assert.Equal(false, Ui.ReadData().Tables["memEstablishment"].Rows[0]["ShowDisclaimer"]);
                },
                () => Ui.Start(Ui.ContinueDemo, Ui.Exit));
        }

        /// <summary>
        /// Used only as a last step: after this message the program must quit.
        /// </summary>
        private static readonly Step WrongKeyEnds = Step.Message(text => Assert.Equal("Invalid key Entered", text));

        /// <summary>
        /// Generate with day-first dates and a decimal comma, then Go with the code that Generate
        /// gives at another time of day in place of its own.
        /// </summary>
        private static Step GoOn(string code)
        {
            return Step.For<frmDisclaimer>("Generate in fr-FR, Go on " + code, login =>
            {
                // The step runs on the UI thread, so the Generate and Go handlers run under this
                // culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
                Ui.Click(login, "btnGenerate");
                // The generated code must be exactly ten letters from D to M.
                Assert.Matches("^[D-M]{10}$", Ui.Get<Label>(login, "lblGen").Text);
                // Replaces the private code that Go compares against, so the check does not depend
                // on the moment Generate ran.
                typeof(frmDisclaimer).GetField("sGenerated", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(login, code);
                // Ten A's stand for the key that is typed in.
                Ui.Get<TextBox>(login, "edtGen").Text = "AAAAAAAAAA";
                Ui.Click(login, "btnGo");
            });
        }

        private static Step ForgotIt(string key)
        {
            return Step.For<frmDisclaimer>("Ctrl+F1, Go with " + key, login =>
            {
                // Ctrl+F1 goes to the tab control's own key handler, which must switch to the
                // forgot-it page.
                Ui.Raise(Ui.Get<TabControl>(login, "pcSplash"), "OnKeyDown", new KeyEventArgs(Keys.F1 | Keys.Control));
                Assert.Equal("tsForgotit", Ui.Get<TabControl>(login, "pcSplash").SelectedTab.Name);
                Ui.Get<TextBox>(login, "edtGen").Text = key;
                Ui.Click(login, "btnGo");
            });
        }

        [Fact]
        public void ForgotPasswordRefusesShortAndWrongKeysAndAWrongKeyEndsTheProgram()
        {
            Step invalidKey = Step.Message(text => Assert.Equal("This is an invalid key.", text));
            Ui.InProcesses(
                () =>
                {
                    // A saved password with ShowLogin on makes the login page appear after the
                    // demo dialog.
                    Ui.WriteDemo(10, data =>
                    {
                        data.Tables["memEstablishment"].Rows[0]["Login"] = "secret";
                        data.Tables["memEstablishment"].Rows[0]["ShowLogin"] = true;
                    });
                    // A 10-character key before Generate, then a code that starts with 0, whose
                    // number loses a digit.
                    Ui.Start(Ui.ContinueDemo, ForgotIt("123456789"), invalidKey, ForgotIt("AAAAAAAAAA"), invalidKey, GoOn("DEFGHIJKLM"), WrongKeyEnds);
                },
                // A code whose number is divided, which gives a decimal comma.
                () => Ui.Start(Ui.ContinueDemo, ForgotIt("123456789"), invalidKey, GoOn("DEFDDIJKLM"), WrongKeyEnds));
        }
    }
}

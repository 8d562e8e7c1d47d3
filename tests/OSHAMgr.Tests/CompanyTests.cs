/*
 * Checks the Establishment Information dialog opened from the main menu. Values typed and saved
 * must reach the memEstablishment row and appear again when the dialog is next opened. The State
 * and ZIP boxes must complete and validate what is typed. Fields and Values pair up by index.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace OSHAMgr.Tests
{
    public class CompanyTests
    {
        private static readonly Step Open = Step.For<frmMain>("Edit > Establishment Information", main => Ui.Menu(main, "mnuEdit", "mnuEstablishment"));

        private static readonly string[] Fields = { "edtEstablishmentName", "edtStreet", "edtState", "edtCity", "edtZip", "edtIndustryDescription", "edtSIC", "edtNAICS" };
        /// <summary>
        /// The NAICS value is empty, so the reopened box must also show an empty string.
        /// </summary>
        private static readonly string[] Values = { "Acme Tools", "1 Main St", "NY", "Albany", "12207", "Tool making", "3423", "" };

        [Fact]
        public void SavedInformationIsShownAfterARestart()
        {
            Ui.InProcesses(
                () =>
                {
                    Ui.WriteDemo(10);
                    Ui.Start(Ui.ContinueDemo, Open, Step.For<frmCompany>("fill and save", company =>
                    {
                        for (int i = 0; i < Fields.Length; i++)
                            Ui.Type(Ui.Get<TextBox>(company, Fields[i]), Values[i]);
                        Ui.Click(company, "btnSave");
                    }), Ui.Exit);
                    DataRow establishment = Ui.ReadData().Tables["memEstablishment"].Rows[0];
                    // The saved row keeps the typed state and ZIP exactly as entered.
                    Assert.Equal("NY", establishment["State"]);
                    Assert.Equal("12207", establishment["PostalCode"]);
                },
                () => Ui.Start(Ui.ContinueDemo, Open, Step.For<frmCompany>("saved values", company =>
                {
                    for (int i = 0; i < Fields.Length; i++)
                        Assert.Equal(Values[i], Ui.Get<TextBox>(company, Fields[i]).Text);
                    Ui.Click(company, "btnCancel");
                }), Ui.Exit));
        }

        [Fact]
        public void StateAndZipAreCompletedAndCheckedAndMissingFieldsWarnOnClosing()
        {
            Ui.InProcesses(() =>
            {
                Ui.WriteDemo(10);
                // Only State and ZIP are touched, so cancelling at the end brings the warning
                // about missing information.
                Ui.Start(Ui.ContinueDemo, Open,
                    Step.For<frmCompany>("state", company =>
                    {
                        TextBox state = Ui.Get<TextBox>(company, "edtState");
                        Ui.Type(state, "a");
                        // A typed "a" becomes the first entry of stateA, "AL", with its second
                        // letter selected, as frmMain.generateStateKey does.
                        Assert.Equal("AL", state.Text);
                        Assert.Equal(1, state.SelectionStart);
                        Assert.Equal(1, state.SelectionLength);
                        state.Text = "";
                        Ui.Type(state, "x");
                        // No list exists for x, so nothing is put in the box.
                        Assert.Equal("", state.Text);
                        state.Text = "ZZ";
                        // Leaving with "ZZ", which is in no list, brings the state warning.
                        Ui.Raise(state, "OnLeave", EventArgs.Empty);
                    }),
                    Step.Message(text => Assert.Contains("two-letter postal abbreviation", text)),
                    Step.For<frmCompany>("zip", company =>
                    {
                        TextBox zip = Ui.Get<TextBox>(company, "edtZip");
                        Ui.Type(zip, "123456789");
                        // After five digits, the sixth gets a '-' put before it, as
                        // frmMain.auto_Generate does, and the rest of the digits follow.
                        Assert.Equal("12345-6789", zip.Text);
                        zip.Text = "123";
                        // Three digits fail the 12345 or 12345-6789 pattern, so leaving the box
                        // brings the ZIP warning.
                        Ui.Raise(zip, "OnLeave", EventArgs.Empty);
                    }),
                    Step.Message(text => Assert.Equal("Please enter the ZIP code as 12345 or 12345-6789.", text)),
                    Step.For<frmCompany>("cancel", company => Ui.Click(company, "btnCancel")),
                    Step.Message(text => Assert.StartsWith("Not all your information has been entered.", text)),
                    Ui.Exit);
            });
        }
    }
}

/*
 * Drives the program through the Tools calculators and checks both what the worksheet shows and
 * what the data file holds for the previous calendar year. Each test starts with Ui.WriteDemo(10)
 * and then runs a chain of steps on frmMain and frmCalc. Message steps are placed where a warning
 * is expected. In the first test, the second block expects the 26 saved periods when the worksheet
 * is opened again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OSHAMgr.Tests
{
    public class CalcTests
    {
        /// <summary>
        /// Matches the year that frmMain.ShowCalc passes to the worksheet, so the Select filters
        /// below find the rows the tests saved.
        /// </summary>
        private static readonly int LastYear = DateTime.Today.Year - 1;
        private static readonly Step Average = Step.For<frmMain>("Tools > Annual Average Number of Employees", main => Ui.Menu(main, "mnuTools", "mnuAverageEmployees"));
        private static readonly Step Hours = Step.For<frmMain>("Tools > Total Hours Worked", main => Ui.Menu(main, "mnuTools", "mnuTotalHours"));

        private static DataRow[] SavedPeriods()
        {
            return Ui.ReadData().Tables["mempayPeriods"].Select("Year=" + LastYear);
        }

        private static DataRow SavedHours()
        {
            // Single requires exactly one row for the year, so a save that added a second row
            // would fail here too.
            return Ui.ReadData().Tables["memTotalHours"].Select("Year=" + LastYear).Single();
        }

        [Fact]
        public void AverageOfTwentySixPayPeriodsIsRoundedUpAndSavedForTheYear()
        {
            Ui.InProcesses(
                () =>
                {
                    Ui.WriteDemo(10);
                    Ui.Start(Ui.ContinueDemo, Average, Step.For<frmCalc>("26 periods", calc =>
                    {
                        // The Average menu opens the worksheet on page 0 and the Hours menu on
                        // page 1, as frmMain.ShowCalc sets PageIndex.
                        Assert.Equal(0, Ui.Get<TabControl>(calc, "pcCalc").SelectedIndex);
                        Ui.Get<TextBox>(calc, "edtCount").Text = "26";
                        Ui.Click(calc, "btnNext");
                        DataGridView grid = Ui.Get<DataGridView>(calc, "gridPeriods");
                        Assert.Equal(26, grid.Rows.Count);
                        // Column 0 is read-only and column 2 is hidden, so the counts go into
                        // column 1.
                        Assert.True(grid.Columns[0].ReadOnly);
                        Assert.False(grid.Columns[2].Visible);
                        // 24 periods of 10 and 2 periods of 5 make 250 employees.
                        for (int i = 0; i < 26; i++)
                            grid.Rows[i].Cells[1].Value = i < 24 ? "10" : "5";
                        Ui.Click(calc, "btnCalculate");
                        Assert.Equal("250", Ui.Get<TextBox>(calc, "lbltotalEmployees").Text);
                        Assert.Equal("26", Ui.Get<TextBox>(calc, "lblTotalPeriods").Text);
                        // 250 / 26 = 9.615…, shown to two places as 9.62 and rounded up to 10, the
                        // figure passed out through employeeNumber.
                        Assert.Equal("9.62", Ui.Get<TextBox>(calc, "lblAverage").Text);
                        Assert.Equal("10", Ui.Get<TextBox>(calc, "lblRounded").Text);
                        Ui.Click(calc, "btnSave");
                        Assert.Equal("10", calc.employeeNumber);
                    }), Ui.Exit);
                    DataRow[] periods = SavedPeriods();
                    Assert.Equal(26, periods.Length);
                    // One row is saved per period, and their counts add back up to the 250
                    // entered.
                    Assert.Equal(250, periods.Sum(row => (int)row["EmployeeCount"]));
                },
                () => Ui.Start(Ui.ContinueDemo, Average, Step.For<frmCalc>("saved periods", calc =>
                {
                    // The count and the grid come back from the periods saved for the year.
                    Assert.Equal("26", Ui.Get<TextBox>(calc, "edtCount").Text);
                    Assert.Equal(26, Ui.Get<DataGridView>(calc, "gridPeriods").Rows.Count);
                    Ui.Click(calc, "btnCancel");
                }), Ui.Exit));
        }

        [Fact]
        public void ZeroPayPeriodsAreRefusedAndNothingIsSaved()
        {
            Ui.InProcesses(() =>
            {
                Ui.WriteDemo(10);
                Ui.Start(Ui.ContinueDemo, Average,
                    Step.For<frmCalc>("0 periods", calc =>
                    {
                        Ui.Get<TextBox>(calc, "edtCount").Text = "0";
                        // Zero periods must bring the warning below. The worksheet stays open for
                        // the cancel step, and the assert that follows finds no rows for the year.
                        Ui.Click(calc, "btnNext");
                    }),
                    Step.Message(text => Assert.Equal("Please enter the pay periods for the year before continuing", text)),
                    Step.For<frmCalc>("cancel", calc => Ui.Click(calc, "btnCancel")),
                    Ui.Exit);
                Assert.Empty(SavedPeriods());
            });
        }

        [Fact]
        public void TotalHoursAddOvertimeAreRoundedUpAndSavedForTheYear()
        {
            Ui.InProcesses(() =>
            {
                Ui.WriteDemo(10);
                Ui.Start(Ui.ContinueDemo, Hours,
                    Step.For<frmCalc>("10 x 2000 + 150.5", calc =>
                    {
                        Assert.Equal(1, Ui.Get<TabControl>(calc, "pcCalc").SelectedIndex);
                        Ui.Get<TextBox>(calc, "edtFullTimeEmployees").Text = "10";
                        Ui.Get<TextBox>(calc, "edtNumberOfHoursWorked").Text = "2000";
                        Ui.Get<TextBox>(calc, "edtOverTimeHours").Text = "150.5";
                        // 10 employees × 2000 hours = 20000.00; adding 150.5 overtime hours gives
                        // 20150.5, which the total rounds up to 20151.
                        Assert.Equal("20000.00", Ui.Get<Label>(calc, "lblTotalFullTime").Text);
                        Assert.Equal("20151", Ui.Get<Label>(calc, "lblTotalHoursWorked").Text);
                        Ui.Click(calc, "btnSave");
                        Assert.Equal("20151", calc.workTime);
                    }),
                    Hours,
                    Step.For<frmCalc>("saved values", calc =>
                    {
                        Assert.Equal("10", Ui.Get<TextBox>(calc, "edtFullTimeEmployees").Text);
                        Assert.Equal("150.5", Ui.Get<TextBox>(calc, "edtOverTimeHours").Text);
                        Ui.Click(calc, "btnCancel");
                    }),
                    Ui.Exit);
                DataRow hours = SavedHours();
                Assert.Equal(10, hours["FullTimeEmployees"]);
                // The inputs are saved as typed, not the rounded total: an int count and double
                // hours.
                Assert.Equal(2000.0, hours["YearHours"]);
                Assert.Equal(150.5, hours["OvertimeHours"]);
            });
        }

        [Fact]
        public void HoursFieldsTakeOnePointAndABlankOrUnreadableFieldCountsAsZero()
        {
            Ui.InProcesses(() =>
            {
                Ui.WriteDemo(10);
                Ui.Start(Ui.ContinueDemo, Hours,
                    Step.For<frmCalc>("keys, blank overtime, lone point, blank employees, Save", calc =>
                    {
                        foreach (string name in new[] { "edtNumberOfHoursWorked", "edtOverTimeHours" })
                        {
                            TextBox box = Ui.Get<TextBox>(calc, name);
                            box.Text = "2000.5";
                            box.Select(6, 0);
                            // The caret sits at the end of "2000.5". A letter and a second point
                            // must both be swallowed (Handled), while a first point typed into
                            // "2000" goes through.
                            KeyPressEventArgs letter = new KeyPressEventArgs('n'), second = new KeyPressEventArgs('.'), first = new KeyPressEventArgs('.');
                            Ui.Raise(box, "OnKeyPress", letter);
                            Ui.Raise(box, "OnKeyPress", second);
                            box.Text = "2000";
                            Ui.Raise(box, "OnKeyPress", first);
                            Assert.True(letter.Handled && second.Handled && !first.Handled, name);
                        }
                        Ui.Get<TextBox>(calc, "edtFullTimeEmployees").Text = "10";
                        Ui.Get<TextBox>(calc, "edtOverTimeHours").Text = "";
                        // A blank overtime box counts as 0, so the total is 10 × 2000 = 20000.
                        Assert.Equal("20000", Ui.Get<Label>(calc, "lblTotalHoursWorked").Text);
                        Ui.Get<TextBox>(calc, "edtNumberOfHoursWorked").Text = ".";
                        // A lone point is read as 0 hours, making the total 0.
                        Assert.Equal("0", Ui.Get<Label>(calc, "lblTotalHoursWorked").Text);
                        Ui.Get<TextBox>(calc, "edtFullTimeEmployees").Text = "";
                        // Saving with the employee box blank stores 0 employees.
                        Ui.Click(calc, "btnSave");
                    }),
                    Hours,
                    Step.For<frmCalc>("lone point, Cancel", calc =>
                    {
                        // This lone point is cancelled, so the zeros saved above remain, as the
                        // asserts below check.
                        Ui.Get<TextBox>(calc, "edtOverTimeHours").Text = ".";
                        Ui.Click(calc, "btnCancel");
                    }),
                    Ui.Exit);
                DataRow hours = SavedHours();
                Assert.Equal(0, hours["FullTimeEmployees"]);
                Assert.Equal(0.0, hours["YearHours"]);
                Assert.Equal(0.0, hours["OvertimeHours"]);
            });
        }
    }
}

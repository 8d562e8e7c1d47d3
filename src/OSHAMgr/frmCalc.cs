/*
 * Runs a two-page calculator dialog, and PageIndex picks the page. Page 0 collects an employee
 * count for each pay period and computes their average, rounded up. Any other value collects
 * full-time staff, yearly hours and extra hours and computes the total, rounded up. Load copies
 * the column layout of the mempayPeriods table into gridTable, and Shown fills that copy or the
 * hour boxes from OSHASet for sYear. Next, Save and closing the form each write the edited values
 * back into OSHASet and save the whole DataSet to the XML data file. Save returns the rounded
 * result through employeeNumber or workTime and closes with OK, but page 0 closes only after
 * Calculate has shown the totals.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using OSHAMgr.ShareLib;

namespace OSHAMgr
{
    public partial class frmCalc : Form
    {
        /// <summary>
        /// Before showing the dialog, the caller sets OSHASet, which must contain the mempayPeriods
        /// and memTotalHours tables, plus sYear and PageIndex. Results come back in employeeNumber
        /// or workTime.
        /// </summary>
        public String employeeNumber = "";
        public String workTime = "";
        public DataSet OSHASet;
        public String sYear = "";
        public Int32 PageIndex;

        /// <summary>
        /// Working copy of the year's pay periods that the grid binds to. Its columns are added by
        /// name only, so they have no type and hold strings. Rows are copied to and from
        /// mempayPeriods by position, so both tables must keep the same column order.
        /// </summary>
        public DataTable gridTable;
        private bool periodExist = false;
        private bool hourExist = false;

        public frmCalc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bolds each instruction's leading word by fixed character ranges: 'Find', 'Multiply',
        /// 'Add' and 'Round' are 4, 8, 3 and 5 characters long, and the first 54 characters of the
        /// total-hours text are bolded. The italic range starts at character 96 of the last
        /// sentence, the space before 'Total hours worked'. Editing any of these texts in the
        /// designer shifts the formatting.
        /// </summary>
        private void frmCalc_Load(object sender, EventArgs e)
        {
            richTextBoxTotalHours.Select(0, 54);
            richTextBoxTotalHours.SelectionFont = new Font("Arial",10,FontStyle.Bold);

            richTextBoxFullTimeEmployees.Select(0, 4);
            richTextBoxFullTimeEmployees.SelectionFont = new Font("Arial", 10, FontStyle.Bold);

            richTextBoxNumberOfHoursWorked.Select(0, 8);
            richTextBoxNumberOfHoursWorked.SelectionFont = new Font("Arial", 10, FontStyle.Bold);

            richTextBoxOverTimeHours.Select(0, 3);
            richTextBoxOverTimeHours.SelectionFont = new Font("Arial", 10, FontStyle.Bold);

            richTextBoxTotalHoursWorked.Select(0, 5);
            richTextBoxTotalHoursWorked.SelectionFont = new Font("Arial", 10, FontStyle.Bold);

            richTextBoxTotalHoursWorked.Select(96, 142);
            richTextBoxTotalHoursWorked.SelectionFont = new Font("Arial", 10, FontStyle.Italic);

            DataTable dt = OSHASet.Tables["mempayPeriods"];
            gridTable = new DataTable();

            // Only the column names are taken here. Rows are loaded in Shown, which runs after
            // Load, so gridTable exists before anything fills or binds it.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                gridTable.Columns.Add(dt.Columns[i].ColumnName);
            }
        }

        /// <summary>
        /// Fills the page chosen by PageIndex for sYear. Each year filter is built by appending
        /// sYear to the expression text, so sYear must be a numeric year for Select to evaluate it.
        /// </summary>
        private void frmCalc_Shown(object sender, EventArgs e)
        {
            DataTable dt = OSHASet.Tables["mempayPeriods"];

            pcCalc.HideTabs = true;

            // PageIndex 0 selects the average-employees page, and any other value selects the
            // total-hours page.
            if (PageIndex == 0)
            {
                pcCalc.SelectTab(0);
                pcCalc.HideTabs = true;
                this.Text = "Calculate Annual Average Number of Employees";                
                lblPeriodsForYear.Text = "Please enter the number of pay periods for year " + sYear + "\r\n" +
                                         "Be sure to include any pay periods when you had no employeees.";

                DataRow[] foundRow;
                foundRow = dt.Select("Year=" + sYear);
                // If periods are saved for the year, the count box is set to how many there are
                // and the grid is reloaded. If none are saved, the grid panel stays hidden until
                // Next creates the rows.
                if (foundRow.Length > 0)
                {
                    edtCount.Text = foundRow.Length.ToString();

                    gridTable.Clear();

                    for (int i = 0; i < foundRow.Length; i++)
                    {
                        DataRow dr = gridTable.NewRow();
                        // Copies the first three columns by position, in the same order gridTable
                        // was built with in Load.
                        dr[0] = foundRow[i][0];
                        dr[1] = foundRow[i][1];
                        dr[2] = foundRow[i][2];
                        gridTable.Rows.Add(dr);
                        gridTable.AcceptChanges();
                    }
                    pnlCalcEmployees.Visible = true;
                }
                else
                {
                    pnlCalcEmployees.Visible = false;
                }
                edtCount.Focus();
            }
            else
            {
                this.Text = "Calculate Total Hours Worked By All Employees Last Year";                
                pcCalc.SelectTab(1);
                pcCalc.HideTabs = true;

                DataTable dtHours = OSHASet.Tables["memTotalHours"];
                DataRow[] foundRow = dtHours.Select("Year=" + sYear);
                // With no saved row the boxes start at 0. Each Text assignment here raises
                // edtFullTimeEmployees_TextChanged, which all three boxes share, so the labels are
                // already recomputed before the code below repeats the same sums.
                if (foundRow.Length == 0)
                {
                    edtFullTimeEmployees.Text = "0";
                    edtNumberOfHoursWorked.Text = "0.0";
                    edtOverTimeHours.Text = "0.0";
                }
                else
                {
                    // Only the first row found for the year is read.
                    DataRow dr = foundRow[0];
                    edtFullTimeEmployees.Text = dr["FullTimeEmployees"].ToString();
                    edtNumberOfHoursWorked.Text = dr["YearHours"].ToString();
                    edtOverTimeHours.Text = dr["OvertimeHours"].ToString();
                }

                int FullTimeEmployees = 0;
                if (edtFullTimeEmployees.Text.ToString().Length > 0)
                {
                    try
                    {
                        FullTimeEmployees = Convert.ToInt32(edtFullTimeEmployees.Text.ToString());
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(edtFullTimeEmployees.Text.ToString() + " is not a Integer", ConstantValue.C_AppTitle);
                    }
                }
                double yearHours = 0;
                if (edtNumberOfHoursWorked.Text.ToString().Length > 0)
                {
                    yearHours = Convert.ToDouble(edtNumberOfHoursWorked.Text.ToString());
                }

                // update total hours
                lblTotalFullTime.Text = string.Format("{0:0.00}", FullTimeEmployees * yearHours);

                // The total is the extra hours plus the full-time hours. If the extra-hours box is
                // empty, as when a saved value is null, the total stays 0 rather than being the
                // full-time hours alone.
                double totalHours = 0;
                if (edtOverTimeHours.Text.ToString().Length > 0)
                {
                    totalHours = Convert.ToDouble(edtOverTimeHours.Text.ToString()) + FullTimeEmployees * yearHours;
                }

                int roundedHours = 0;

                try
                {
                    // Rounds up by text: the digits before '.' give the whole part, and one is
                    // added when that part is below the total. For 20835.5 hours the whole part is
                    // 20835 and the result is 20836. For 20800 the text has no '.', so
                    // Convert.ToInt32 gives 20800 and it stays.
                    int point = totalHours.ToString().IndexOf(".");
                    if (point > -1)
                    {
                        roundedHours = Convert.ToInt32(totalHours.ToString().Substring(0, point));
                    }
                    else
                    {
                        roundedHours = Convert.ToInt32(totalHours);
                    }

                    if (roundedHours < totalHours)
                    {
                        point = totalHours.ToString().IndexOf(".");
                        if (point > -1)
                        {
                            roundedHours = Convert.ToInt32(totalHours.ToString().Substring(0, point)) + 1;
                        }
                        else
                        {
                            roundedHours = Convert.ToInt32(totalHours) + 1;
                        }
                    }
                    else
                    {
                        point = totalHours.ToString().IndexOf(".");
                        if (point > -1)
                        {
                            roundedHours = Convert.ToInt32(totalHours.ToString().Substring(0, point));
                        }
                        else
                        {
                            roundedHours = Convert.ToInt32(totalHours);
                        }
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.ToString());
                }

                lblTotalHoursWorked.Text = roundedHours.ToString();
            }

            // The full-time box starts left-aligned. The Leave handlers switch each box to right
            // alignment once focus leaves it.
            edtFullTimeEmployees.TextAlign = HorizontalAlignment.Left;            
            edtNumberOfHoursWorked.TextAlign = HorizontalAlignment.Right;
            edtOverTimeHours.TextAlign = HorizontalAlignment.Right;

            // The grid is bound on both pages. The designer's two columns bind Period and
            // EmployeeCount, so the grid generates a column for the table's remaining field at
            // index 2, which is hidden. The Period column stays read-only.
            gridPeriods.DataSource = gridTable;
            gridPeriods.AllowUserToAddRows = false;
            gridPeriods.Columns[2].Visible = false;
            gridPeriods.Columns[0].ReadOnly = true;
            edtFullTimeEmployees.Focus();

            // Hooks the key filter for the cell editor. Shown runs once per dialog, so the handler
            // is added once.
            MyDataGridViewInitializationMethod();
        }

        /// <summary>
        /// Resizes the grid to the entered number of pay periods. It then replaces the year's rows
        /// in mempayPeriods and writes the file straight away, so the new period count is stored
        /// before Save or Calculate is used.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            Int32 iCount = 0;
            try
            {
                iCount = Convert.ToInt32(edtCount.Text.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid number of pay periods entered", ConstantValue.C_AppTitle);
                edtCount.Focus();
                return;
            }

            // Zero and negative counts are refused. This also means the grid holds at least one
            // row whenever the Calculate button's panel is shown.
            if (iCount < 1)
            {
                MessageBox.Show("Please enter the pay periods for the year before continuing", ConstantValue.C_AppTitle);
                edtCount.Focus();
                return;
            }

            DataTable dt = OSHASet.Tables["mempayPeriods"];

            if (gridTable.Rows.Count < iCount)
            {
                // New rows are numbered on from the current count, with the year set and
                // EmployeeCount left empty. Going from 24 to 26 periods adds periods 25 and 26.
                while (gridTable.Rows.Count != iCount)
                {
                    DataRow dr = gridTable.NewRow();
                    dr["period"] = gridTable.Rows.Count + 1;
                    dr["year"] = Convert.ToInt32(sYear);
                    gridTable.Rows.Add(dr);
                    gridTable.AcceptChanges();
                }
            }
            else
            {
                // Extra rows are deleted from the end: going from 26 to 24 removes periods 26 and
                // 25. Each AcceptChanges drops the deleted row, so Rows.Count falls and the loop
                // ends.
                int i = gridTable.Rows.Count - 1;
                if (gridTable.Rows.Count > iCount)
                {
                    while (gridTable.Rows.Count > iCount)
                    {
                        DataRow dr = gridTable.Rows[i];
                        dr.Delete();
                        gridTable.AcceptChanges();
                        i--;
                    }
                }
            }

            pnlCalcEmployees.Visible = true;
            gridPeriods.Focus();

            DataRow[] foundRow;
            // Removes every stored row for the year before adding the grid rows, so lowering the
            // count also lowers the number of stored periods.
            foundRow = dt.Select("Year=" + sYear);
            for (int i = 0; i < foundRow.Length; i++)
            {
                DataRow dr = foundRow[i];
                dt.Rows.Remove(dr);
                dt.AcceptChanges();
            }

            for (int i = 0; i < gridTable.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                DataRow dr2 = gridTable.Rows[i];
                dr[0] = dr2[0];
                dr[1] = dr2[1];
                dr[2] = dr2[2];
                dt.Rows.Add(dr);
                dt.AcceptChanges();
            }

            // Saves the whole DataSet, not just this table, to the data file under the
            // application's OSHA path.
            String file = Util.getOSHAPath() + "\\Data\\" + ConstantValue.cDataSourceName;
            XmlToDataSet xmlDataset = new XmlToDataSet();
            xmlDataset.SaveXml(OSHASet, file);
        }

        /// <summary>
        /// Sums EmployeeCount over all rows, counting empty cells as 0, and divides by the number
        /// of rows. If integer division equals the average, there is no fraction and the average is
        /// kept; otherwise the digits before '.' plus one round it up. For 131 employees over 26
        /// periods, 131/26 is 5 while the average is 5.038, so the labels show 5.04 and 6. For 130
        /// over 26 the result is exactly 5.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            Int32 totalEmployees = 0;
            Int32 firstPeriod = 0;
            double average = 0;
            // Reading row 0 needs at least one row. The panel holding this button is shown only
            // after rows exist.
            firstPeriod = Convert.ToInt32(gridTable.Rows[0]["Period"]);

            foreach (DataRow dr in gridTable.Rows)
            {
                // The cells hold strings, so Convert.ToInt32 parses the text. For edits made in
                // the grid, CellValidating lets through only empty text or non-negative integers.
                if (dr["EmployeeCount"] == DBNull.Value || dr["EmployeeCount"].ToString().Length == 0)
                {
                    totalEmployees = totalEmployees + 0;
                }
                else
                {
                    totalEmployees = totalEmployees + Convert.ToInt32(dr["EmployeeCount"]);
                }
            }

            DataRow[] foundRow = gridTable.Select("Period=" + firstPeriod.ToString());

            lbltotalEmployees.Text = totalEmployees.ToString();
            lblTotalPeriods.Text = gridTable.Rows.Count.ToString();
            lblDivide.Text = lbltotalEmployees.Text + "/" + lblTotalPeriods.Text + "=";
            average = Convert.ToDouble(totalEmployees) / gridTable.Rows.Count;

            Int32 roundedAverage = 0;
            if ((totalEmployees / gridTable.Rows.Count) < average)
            {
                int point = average.ToString().IndexOf(".");
                if (point > -1)
                {
                    roundedAverage = Convert.ToInt32(average.ToString().Substring(0, point));
                }
                else
                {
                    roundedAverage = Convert.ToInt32(average.ToString());
                }
                roundedAverage = roundedAverage + 1;
            }
            else
            {
                int point = average.ToString().IndexOf(".");
                if (point > -1)
                {
                    roundedAverage = Convert.ToInt32(average.ToString().Substring(0, point));
                }
                else
                {
                    roundedAverage = Convert.ToInt32(average.ToString());
                }
            }

            lblAverage.Text = string.Format("{0:0.00}", average);
            lblRounded.Text = roundedAverage.ToString();
            // Showing the totals panel is what lets btnSave_Click accept page 0.
            pnlTotals.Visible = true;
        }

        /// <summary>
        /// On page 0, replaces the year's stored periods with the grid and saves. On the other
        /// page, stores the three hour values in the year's memTotalHours row, adding the row if it
        /// is missing, and saves. It then returns the rounded result and closes with OK. Page 0
        /// stays open, though already saved, until Calculate has shown the totals.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            String file = "";

            DataTable dt = OSHASet.Tables["mempayPeriods"];

            if (PageIndex == 0)
            {
                Int32 i = 0;
                DataRow[] foundRow;
                foundRow = dt.Select("Year=" + sYear);
                foreach (DataRow dr in foundRow)
                {
                    dt.Rows.Remove(dr);
                    dt.AcceptChanges();
                }

                for (i = 0; i < gridTable.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    DataRow dr2 = gridTable.Rows[i];
                    dr[0] = dr2[0];
                    dr[1] = dr2[1];
                    dr[2] = dr2[2];
                    dt.Rows.Add(dr);
                    dt.AcceptChanges();
                }

                file = Util.getOSHAPath() + "\\Data\\" + ConstantValue.cDataSourceName;
                XmlToDataSet xmlDataset = new XmlToDataSet();
                xmlDataset.SaveXml(OSHASet, file);
            }
            else
            {
                DataTable dtHours = OSHASet.Tables["memTotalHours"];
                DataRow[] foundRow = dtHours.Select("Year=" + sYear);
                // An empty or unreadable field is saved as 0, as the totals count it.
                Int32 fullTimeEmployees;
                double yearHours, overtimeHours;
                Int32.TryParse(edtFullTimeEmployees.Text, out fullTimeEmployees);
                Double.TryParse(edtNumberOfHoursWorked.Text, out yearHours);
                Double.TryParse(edtOverTimeHours.Text, out overtimeHours);
                // Only the first row found for the year is updated; a row is added only when none
                // exists.
                if (foundRow.Length == 0)
                {
                    DataRow dr = dtHours.NewRow();
                    dr["Year"] = Convert.ToInt32(sYear);
                    dr["FullTimeEmployees"] = fullTimeEmployees;
                    dr["YearHours"] = yearHours;
                    dr["OvertimeHours"] = overtimeHours;

                    dtHours.Rows.Add(dr);
                    dtHours.AcceptChanges();
                }
                else
                {
                    DataRow dr = foundRow[0];
                    dr.BeginEdit();
                    dr["Year"] = Convert.ToInt32(sYear);
                    dr["FullTimeEmployees"] = fullTimeEmployees;
                    dr["YearHours"] = yearHours;
                    dr["OvertimeHours"] = overtimeHours;
                    dr.EndEdit();
                    dtHours.AcceptChanges();
                }

                file = Util.getOSHAPath() + "\\Data\\" + ConstantValue.cDataSourceName;
                XmlToDataSet xmlDataset = new XmlToDataSet();
                xmlDataset.SaveXml(OSHASet, file);
            }

            if (PageIndex == 0)
            {
                if (pnlTotals.Visible)
                {
                    // employeeNumber takes lblRounded as it was last calculated. Grid edits made
                    // since the last Calculate are saved but not recalculated here.
                    employeeNumber = lblRounded.Text;
                    // Setting DialogResult on the modal dialog closes it, which then runs
                    // frmCalc_FormClosed and saves again.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    return;
                }
            }
            else
            {
                // workTime is the rounded total that the shared TextChanged handler keeps current
                // as the boxes change.
                workTime = lblTotalHoursWorked.Text;
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing still runs frmCalc_FormClosed, which writes the current grid or hour values
            // to the file, so Cancel does not discard edits.
            DialogResult = DialogResult.Cancel;
        }

        private void edtFullTimeEmployees_Leave(object sender, EventArgs e)
        {
            edtFullTimeEmployees.TextAlign = HorizontalAlignment.Right;
        }

        private void edtNumberOfHoursWorked_Leave(object sender, EventArgs e)
        {
            edtNumberOfHoursWorked.TextAlign = HorizontalAlignment.Right;
        }

        private void edtOverTimeHours_Leave(object sender, EventArgs e)
        {
            edtOverTimeHours.TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Shared TextChanged handler for all three hour boxes. It computes full-time hours as
        /// employees times yearly hours and the total as that plus extra hours, then rounds the
        /// total up the same way as frmCalc_Shown. With 10 employees, 2080 hours and 35.5 extra
        /// hours, the labels show 20800.00 and 20836.
        /// </summary>
        private void edtFullTimeEmployees_TextChanged(object sender, EventArgs e)
        {
            int FullTimeEmployees = 0;
            if (edtFullTimeEmployees.Text.ToString().Length > 0)
            {
                // Text that Convert.ToInt32 rejects, such as pasted letters or a value beyond
                // Int32 range, shows a message and counts as 0.
                try
                {
                    FullTimeEmployees = Convert.ToInt32(edtFullTimeEmployees.Text.ToString());
                }
                catch (Exception)
                {
                    MessageBox.Show(edtFullTimeEmployees.Text.ToString() + " is not a Integer", ConstantValue.C_AppTitle);
                }
            }
            double yearHours = 0;
            if (edtNumberOfHoursWorked.Text.ToString().Length > 0)
            {
                // Text that is not yet a number, such as a lone ".", counts as 0.
                Double.TryParse(edtNumberOfHoursWorked.Text.ToString(), out yearHours);
            }

            // update total hours
            lblTotalFullTime.Text = string.Format("{0:0.00}", FullTimeEmployees * yearHours);

            double overtimeHours = 0;
            if (edtOverTimeHours.Text.ToString().Length > 0)
            {
                Double.TryParse(edtOverTimeHours.Text.ToString(), out overtimeHours);
            }
            // Unlike Shown, empty extra hours count as 0 here, so the total still includes the
            // full-time hours.
            double totalHours = overtimeHours + FullTimeEmployees * yearHours;

            Int32 roundedHours = 0;
            try
            {
                int point = totalHours.ToString().IndexOf(".");
                if (point > -1)
                {
                    roundedHours = Convert.ToInt32(totalHours.ToString().Substring(0, point));
                }
                else
                {
                    roundedHours = Convert.ToInt32(totalHours);
                }


                if (roundedHours < totalHours)
                {
                    point = totalHours.ToString().IndexOf(".");
                    if (point > -1)
                    {
                        roundedHours = Convert.ToInt32(totalHours.ToString().Substring(0, point)) + 1;
                    }
                    else
                    {
                        roundedHours = Convert.ToInt32(totalHours) + 1;
                    }
                }
                else
                {
                    point = totalHours.ToString().IndexOf(".");
                    if (point > -1)
                    {
                        roundedHours = Convert.ToInt32(totalHours.ToString().Substring(0, point));
                    }
                    else
                    {
                        roundedHours = Convert.ToInt32(totalHours);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }

            lblTotalHoursWorked.Text = roundedHours.ToString();         
        }

        private void edtFullTimeEmployees_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace reach the box, and every other key, '.' included, is
            // swallowed.
            if (e.KeyChar == (char)Keys.Back)
            {
                return;
            }
            else if (e.KeyChar == '.' && edtFullTimeEmployees.Text.IndexOf('.') > 0)
            {
                e.Handled = true;
                return;
            }
            else if((e.KeyChar>'9'||e.KeyChar<'0'))
            {
                 e.Handled = true;
                 this.Focus();
             }
            

        }

        private void edtNumberOfHoursWorked_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A '.' gets through only when the text outside the selection holds none.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)Keys.Back || (e.KeyChar == '.' && edtNumberOfHoursWorked.Text.Remove(edtNumberOfHoursWorked.SelectionStart, edtNumberOfHoursWorked.SelectionLength).IndexOf('.') < 0))
            {
                // With 40.5 in the box and '.5' selected, removing the selection leaves 40, so a
                // new '.' is allowed.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void edtOverTimeHours_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A '.' gets through only when the text outside the selection holds none.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)Keys.Back || (e.KeyChar == '.' && edtOverTimeHours.Text.Remove(edtOverTimeHours.SelectionStart, edtOverTimeHours.SelectionLength).IndexOf('.') < 0))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on every close, whether through Save, Cancel or the window's close box, and mirrors
        /// btnSave_Click. Page 0 replaces the year's periods with gridTable and saves the file. The
        /// other page parses the boxes, treating empty or unreadable text as 0, then adds or
        /// updates the year's hours row and saves.
        /// </summary>
        private void frmCalc_FormClosed(object sender, FormClosedEventArgs e)
        {
            DataTable dt;
            DataRow[] dr;
            if (PageIndex == 0)
            {

                dt = OSHASet.Tables["mempayPeriods"];
                dr = dt.Select("Year=" + sYear.ToString());

                for (int i = 0; i < dr.Length; i++)
                {
                    DataRow dr2 = dr[i];
                    dt.Rows.Remove(dr2);
                    dt.AcceptChanges();
                }

                for (int i = 0; i < gridTable.Rows.Count; i++)
                {
                    DataRow dr2 = dt.NewRow();
                    DataRow dr3 = gridTable.Rows[i];
                    dr2[0] = dr3[0];
                    dr2[1] = dr3[1];
                    dr2[2] = dr3[2];
                    dt.Rows.Add(dr2);
                    dt.AcceptChanges();
                }

                String file = Util.getOSHAPath() + "\\Data\\" + ConstantValue.cDataSourceName;
                XmlToDataSet xmlDataset = new XmlToDataSet();
                xmlDataset.SaveXml(OSHASet, file);
                // Page 0 stops here, so the hours row is written only for the other page.
                return;
            }

            DataTable dtHours = OSHASet.Tables["memTotalHours"];
            DataRow[] foundRow = dtHours.Select("Year=" + sYear);
            Int32 fullTimeEmployees;
            double yearHours, overtimeHours;
            Int32.TryParse(edtFullTimeEmployees.Text, out fullTimeEmployees);
            Double.TryParse(edtNumberOfHoursWorked.Text, out yearHours);
            Double.TryParse(edtOverTimeHours.Text, out overtimeHours);
            if (foundRow.Length == 0)
            {
                DataRow dr2 = dtHours.NewRow();
                dr2["Year"] = Convert.ToInt32(sYear);
                dr2["FullTimeEmployees"] = fullTimeEmployees;
                dr2["YearHours"] = yearHours;
                dr2["OvertimeHours"] = overtimeHours;

                dtHours.Rows.Add(dr2);
                dtHours.AcceptChanges();
            }
            else
            {
                DataRow dr2 = foundRow[0];
                dr2.BeginEdit();
                dr2["Year"] = Convert.ToInt32(sYear);
                dr2["FullTimeEmployees"] = fullTimeEmployees;
                dr2["YearHours"] = yearHours;
                dr2["OvertimeHours"] = overtimeHours;
                dr2.EndEdit();
                dtHours.AcceptChanges();
            }

            String file2 = Util.getOSHAPath() + "\\Data\\" + ConstantValue.cDataSourceName;
            XmlToDataSet xmlDataset2 = new XmlToDataSet();
            xmlDataset2.SaveXml(OSHASet, file2);
        }

        /// <summary>
        /// On each paint, gives every Period cell, selected or not, the system control colour with
        /// black selected text, so the read-only column stands apart from the editable one. These
        /// per-cell styles override the grey column default set just before.
        /// </summary>
        private void gridPeriods_Paint(object sender, PaintEventArgs e)
        {           
            gridPeriods.Columns[0].DefaultCellStyle.BackColor = Color.Gray;
            for (int i = 0; i < gridPeriods.Rows.Count; i++)
            {
                gridPeriods.Rows[i].Cells[0].Style.BackColor = Color.FromName("control");
                gridPeriods.Rows[i].Cells[0].Style.SelectionBackColor = Color.FromName("control");
                gridPeriods.Rows[i].Cells[0].Style.SelectionForeColor = Color.Black;
            }
        }

        private void gridPeriods_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keys the grid itself receives: digits, '.' and backspace pass. Once a cell
            // editor is open, Control_KeyPress filters instead and drops '.', and CellValidating
            // still rejects any text that is not a non-negative whole number.
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != '.') && (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks only the EmployeesPaid column. Empty text passes and counts as 0 in Calculate.
        /// Negatives and non-integers show a message and cancel, which keeps the cell in edit until
        /// it is corrected: '-3' and '2.5' are refused, while '12' passes.
        /// </summary>
        private void gridPeriods_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (e.FormattedValue != null && e.FormattedValue.ToString().Length > 0)
                {
                    int i;
                    if (!Int32.TryParse(e.FormattedValue.ToString(), out i) || i < 0)
                    {
                        MessageBox.Show(e.FormattedValue.ToString() + "is not a vaild integer value for field 'EmployeeCount'", ConstantValue.C_AppTitle);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void gridPeriods_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gridPeriods_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            
        }

        private void MyDataGridViewInitializationMethod()
        {

            // Add the event handler for the EditingControlShowing event.
            gridPeriods.EditingControlShowing +=
                new DataGridViewEditingControlShowingEventHandler(gridPeriods_EditingControlShowing);
        }

        private void gridPeriods_EditingControlShowing(object sender,
    DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control, so the handler is taken off before it is added.
            e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This event handler will disable any non-numeric key presses.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Back)
            {
                // Char.IsNumber also accepts numeric characters from other scripts; the
                // Int32.TryParse in CellValidating then decides whether the value is kept.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;                
            }
        }
    }
}

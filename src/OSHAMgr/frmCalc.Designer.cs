namespace OSHAMgr
{
    partial class frmCalc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalc));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new ZenmeBex.LorvirelButton();
            this.btnSave = new ZenmeBex.LorvirelButton();
            this.pcCalc = new ZenmeBex.LorvirelTabControl();
            this.tsAnnualAverage = new System.Windows.Forms.TabPage();
            this.pnlCalcEmployees = new System.Windows.Forms.Panel();
            this.btnCalculate = new ZenmeBex.LorvirelButton();
            this.pnlTotals = new System.Windows.Forms.Panel();
            this.lblRounded = new System.Windows.Forms.TextBox();
            this.lblAverage = new System.Windows.Forms.TextBox();
            this.lblTotalPeriods = new System.Windows.Forms.TextBox();
            this.lbltotalEmployees = new System.Windows.Forms.TextBox();
            this.lblSave = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.TextBox();
            this.lblRoundNumber = new System.Windows.Forms.TextBox();
            this.lblDivide = new System.Windows.Forms.TextBox();
            this.lblPayNumber = new System.Windows.Forms.TextBox();
            this.lblEmployeesNumber = new System.Windows.Forms.TextBox();
            this.gridPeriods = new ZenmeBex.LorvirelDataGridView();
            this.PayPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeesPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPaidEmployees = new System.Windows.Forms.TextBox();
            this.pnltop = new System.Windows.Forms.Panel();
            this.btnNext = new ZenmeBex.LorvirelButton();
            this.edtCount = new System.Windows.Forms.TextBox();
            this.lblPeriodsForYear = new System.Windows.Forms.Label();
            this.tsTotalHours = new System.Windows.Forms.TabPage();
            this.lblTotalHoursWorked = new System.Windows.Forms.Label();
            this.lblTotalFullTime = new System.Windows.Forms.Label();
            this.edtOverTimeHours = new System.Windows.Forms.TextBox();
            this.edtNumberOfHoursWorked = new System.Windows.Forms.TextBox();
            this.edtFullTimeEmployees = new System.Windows.Forms.TextBox();
            this.richTextBoxTotalHoursWorked = new System.Windows.Forms.RichTextBox();
            this.richTextBoxOverTimeHours = new System.Windows.Forms.RichTextBox();
            this.richTextBoxTotalFullTime = new System.Windows.Forms.RichTextBox();
            this.richTextBoxNumberOfHoursWorked = new System.Windows.Forms.RichTextBox();
            this.richTextBoxTotalHours = new System.Windows.Forms.RichTextBox();
            this.richTextBoxFullTimeEmployees = new System.Windows.Forms.RichTextBox();
            this.richTextBoxOptionalWorksheet = new System.Windows.Forms.RichTextBox();
            this.pnlBottom.SuspendLayout();
            this.pcCalc.SuspendLayout();
            this.tsAnnualAverage.SuspendLayout();
            this.pnlCalcEmployees.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriods)).BeginInit();
            this.pnltop.SuspendLayout();
            this.tsTotalHours.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.White;
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 425);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(692, 41);
            this.pnlBottom.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = global::OSHAMgr.Properties.Resources.Button;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.BackgroundImagePressed = global::OSHAMgr.Properties.Resources.ButtonDown;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(569, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WetherRecover = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::OSHAMgr.Properties.Resources.Button;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.BackgroundImagePressed = global::OSHAMgr.Properties.Resources.ButtonDown;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSave.Location = new System.Drawing.Point(473, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.WetherRecover = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pcCalc
            // 
            this.pcCalc.BackColor = System.Drawing.Color.White;
            this.pcCalc.Controls.Add(this.tsAnnualAverage);
            this.pcCalc.Controls.Add(this.tsTotalHours);
            this.pcCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            this.pcCalc.Location = new System.Drawing.Point(0, 0);
            this.pcCalc.Margin = new System.Windows.Forms.Padding(0);
            this.pcCalc.Multiline = true;
            this.pcCalc.Name = "pcCalc";
            this.pcCalc.Padding = new System.Drawing.Point(0, 0);
            this.pcCalc.SelectedIndex = 0;
            this.pcCalc.Size = new System.Drawing.Size(692, 425);
            this.pcCalc.TabIndex = 1;
            // 
            // tsAnnualAverage
            // 
            this.tsAnnualAverage.BackColor = System.Drawing.Color.White;
            this.tsAnnualAverage.Controls.Add(this.pnlCalcEmployees);
            this.tsAnnualAverage.Controls.Add(this.pnltop);
            this.tsAnnualAverage.Location = new System.Drawing.Point(4, 26);
            this.tsAnnualAverage.Margin = new System.Windows.Forms.Padding(0);
            this.tsAnnualAverage.Name = "tsAnnualAverage";
            this.tsAnnualAverage.Size = new System.Drawing.Size(684, 395);
            this.tsAnnualAverage.TabIndex = 0;
            this.tsAnnualAverage.Text = "tsAnnualAverage";
            // 
            // pnlCalcEmployees
            // 
            this.pnlCalcEmployees.BackColor = System.Drawing.Color.White;
            this.pnlCalcEmployees.Controls.Add(this.btnCalculate);
            this.pnlCalcEmployees.Controls.Add(this.pnlTotals);
            this.pnlCalcEmployees.Controls.Add(this.gridPeriods);
            this.pnlCalcEmployees.Controls.Add(this.lblPaidEmployees);
            this.pnlCalcEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalcEmployees.Location = new System.Drawing.Point(0, 74);
            this.pnlCalcEmployees.Name = "pnlCalcEmployees";
            this.pnlCalcEmployees.Size = new System.Drawing.Size(684, 321);
            this.pnlCalcEmployees.TabIndex = 1;
            // 
            // btnCalculate
            // 
            this.btnCalculate.BackgroundImage = global::OSHAMgr.Properties.Resources.Button;
            this.btnCalculate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCalculate.BackgroundImagePressed = global::OSHAMgr.Properties.Resources.ButtonDown;
            this.btnCalculate.FlatAppearance.BorderSize = 0;
            this.btnCalculate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalculate.Location = new System.Drawing.Point(217, 312);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(89, 25);
            this.btnCalculate.TabIndex = 3;
            this.btnCalculate.Text = "C&alculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.WetherRecover = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // pnlTotals
            // 
            this.pnlTotals.Controls.Add(this.lblRounded);
            this.pnlTotals.Controls.Add(this.lblAverage);
            this.pnlTotals.Controls.Add(this.lblTotalPeriods);
            this.pnlTotals.Controls.Add(this.lbltotalEmployees);
            this.pnlTotals.Controls.Add(this.lblSave);
            this.pnlTotals.Controls.Add(this.lblNote);
            this.pnlTotals.Controls.Add(this.lblRoundNumber);
            this.pnlTotals.Controls.Add(this.lblDivide);
            this.pnlTotals.Controls.Add(this.lblPayNumber);
            this.pnlTotals.Controls.Add(this.lblEmployeesNumber);
            this.pnlTotals.Location = new System.Drawing.Point(200, 56);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(481, 238);
            this.pnlTotals.TabIndex = 2;
            this.pnlTotals.Visible = false;
            // 
            // lblRounded
            // 
            this.lblRounded.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblRounded.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRounded.Location = new System.Drawing.Point(200, 175);
            this.lblRounded.Multiline = true;
            this.lblRounded.Name = "lblRounded";
            this.lblRounded.Size = new System.Drawing.Size(54, 13);
            this.lblRounded.TabIndex = 9;
            this.lblRounded.Text = "lblRounded";
            // 
            // lblAverage
            // 
            this.lblAverage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAverage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAverage.Location = new System.Drawing.Point(200, 127);
            this.lblAverage.Multiline = true;
            this.lblAverage.Name = "lblAverage";
            this.lblAverage.Size = new System.Drawing.Size(54, 13);
            this.lblAverage.TabIndex = 8;
            this.lblAverage.Text = "lblAverage";
            // 
            // lblTotalPeriods
            // 
            this.lblTotalPeriods.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTotalPeriods.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPeriods.Location = new System.Drawing.Point(200, 79);
            this.lblTotalPeriods.Multiline = true;
            this.lblTotalPeriods.Name = "lblTotalPeriods";
            this.lblTotalPeriods.Size = new System.Drawing.Size(54, 13);
            this.lblTotalPeriods.TabIndex = 7;
            this.lblTotalPeriods.Text = "lblTotalPeriods";
            // 
            // lbltotalEmployees
            // 
            this.lbltotalEmployees.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbltotalEmployees.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotalEmployees.Location = new System.Drawing.Point(200, 31);
            this.lbltotalEmployees.Multiline = true;
            this.lbltotalEmployees.Name = "lbltotalEmployees";
            this.lbltotalEmployees.Size = new System.Drawing.Size(54, 13);
            this.lbltotalEmployees.TabIndex = 6;
            this.lbltotalEmployees.Text = "lbltotalEmployees";
            // 
            // lblSave
            // 
            this.lblSave.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSave.Location = new System.Drawing.Point(264, 213);
            this.lblSave.Multiline = true;
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(183, 16);
            this.lblSave.TabIndex = 5;
            this.lblSave.Text = "Click Save to use these totals.";
            // 
            // lblNote
            // 
            this.lblNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblNote.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(16, 195);
            this.lblNote.Multiline = true;
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(175, 32);
            this.lblNote.TabIndex = 4;
            this.lblNote.Text = "Note: The number is rounded \r\nto the next highest whole number.";
            // 
            // lblRoundNumber
            // 
            this.lblRoundNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblRoundNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoundNumber.Location = new System.Drawing.Point(16, 175);
            this.lblRoundNumber.Multiline = true;
            this.lblRoundNumber.Name = "lblRoundNumber";
            this.lblRoundNumber.Size = new System.Drawing.Size(175, 16);
            this.lblRoundNumber.TabIndex = 3;
            this.lblRoundNumber.Text = "The Number Rounded =";
            // 
            // lblDivide
            // 
            this.lblDivide.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDivide.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivide.Location = new System.Drawing.Point(16, 127);
            this.lblDivide.Multiline = true;
            this.lblDivide.Name = "lblDivide";
            this.lblDivide.Size = new System.Drawing.Size(175, 16);
            this.lblDivide.TabIndex = 2;
            this.lblDivide.Text = "lblDivide";
            // 
            // lblPayNumber
            // 
            this.lblPayNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPayNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayNumber.Location = new System.Drawing.Point(16, 63);
            this.lblPayNumber.Multiline = true;
            this.lblPayNumber.Name = "lblPayNumber";
            this.lblPayNumber.Size = new System.Drawing.Size(175, 32);
            this.lblPayNumber.TabIndex = 1;
            this.lblPayNumber.Text = "The number of pay\r\nperiods during the year =";
            // 
            // lblEmployeesNumber
            // 
            this.lblEmployeesNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblEmployeesNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeesNumber.Location = new System.Drawing.Point(16, 15);
            this.lblEmployeesNumber.Multiline = true;
            this.lblEmployeesNumber.Name = "lblEmployeesNumber";
            this.lblEmployeesNumber.Size = new System.Drawing.Size(175, 32);
            this.lblEmployeesNumber.TabIndex = 0;
            this.lblEmployeesNumber.Text = "The number of employees \r\nin all pay periods = ";
            // 
            // gridPeriods
            // 
            this.gridPeriods.AllowUserToResizeColumns = false;
            this.gridPeriods.AllowUserToResizeRows = false;
            this.gridPeriods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPeriods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridPeriods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPeriods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PayPeriod,
            this.EmployeesPaid});
            this.gridPeriods.GridColor = System.Drawing.Color.Gray;
            this.gridPeriods.HeaderImage = null;
            this.gridPeriods.Location = new System.Drawing.Point(23, 52);
            this.gridPeriods.MultiSelect = false;
            this.gridPeriods.Name = "gridPeriods";
            this.gridPeriods.RowHeadersWidth = 25;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.gridPeriods.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPeriods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPeriods.Size = new System.Drawing.Size(162, 283);
            this.gridPeriods.TabIndex = 1;
            this.gridPeriods.Paint += new System.Windows.Forms.PaintEventHandler(this.gridPeriods_Paint);
            this.gridPeriods.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gridPeriods_CellValueNeeded);
            this.gridPeriods.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridPeriods_CellValidating);
            this.gridPeriods.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPeriods_CellValueChanged);
            this.gridPeriods.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridPeriods_KeyPress);
            // 
            // PayPeriod
            // 
            this.PayPeriod.DataPropertyName = "Period";
            this.PayPeriod.HeaderText = "Pay Period";
            this.PayPeriod.Name = "PayPeriod";
            this.PayPeriod.ReadOnly = true;
            // 
            // EmployeesPaid
            // 
            this.EmployeesPaid.DataPropertyName = "EmployeeCount";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.EmployeesPaid.DefaultCellStyle = dataGridViewCellStyle2;
            this.EmployeesPaid.HeaderText = "Employees Paid";
            this.EmployeesPaid.Name = "EmployeesPaid";
            // 
            // lblPaidEmployees
            // 
            this.lblPaidEmployees.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPaidEmployees.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaidEmployees.Location = new System.Drawing.Point(24, 2);
            this.lblPaidEmployees.Multiline = true;
            this.lblPaidEmployees.Name = "lblPaidEmployees";
            this.lblPaidEmployees.Size = new System.Drawing.Size(432, 42);
            this.lblPaidEmployees.TabIndex = 0;
            this.lblPaidEmployees.Text = "Enter the number of employees paid for each pay peroid. \r\nInclude all employees; full-time, part-time, temporary, seasonal, salaried, and hourly.\r\nWhen done, click the Calculate button.";
            // 
            // pnltop
            // 
            this.pnltop.Controls.Add(this.btnNext);
            this.pnltop.Controls.Add(this.edtCount);
            this.pnltop.Controls.Add(this.lblPeriodsForYear);
            this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop.Location = new System.Drawing.Point(0, 0);
            this.pnltop.Margin = new System.Windows.Forms.Padding(0);
            this.pnltop.Name = "pnltop";
            this.pnltop.Size = new System.Drawing.Size(684, 74);
            this.pnltop.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = global::OSHAMgr.Properties.Resources.Arrow;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.BackgroundImagePressed = global::OSHAMgr.Properties.Resources.blackArrow;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.ForeColor = System.Drawing.Color.Black;
            this.btnNext.Location = new System.Drawing.Point(88, 29);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(65, 42);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "&Next";
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.WetherRecover = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // edtCount
            // 
            this.edtCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtCount.Location = new System.Drawing.Point(24, 40);
            this.edtCount.Name = "edtCount";
            this.edtCount.Size = new System.Drawing.Size(49, 20);
            this.edtCount.TabIndex = 1;
            // 
            // lblPeriodsForYear
            // 
            this.lblPeriodsForYear.AutoSize = true;
            this.lblPeriodsForYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.lblPeriodsForYear.Location = new System.Drawing.Point(24, 2);
            this.lblPeriodsForYear.Name = "lblPeriodsForYear";
            this.lblPeriodsForYear.Size = new System.Drawing.Size(89, 13);
            this.lblPeriodsForYear.TabIndex = 0;
            this.lblPeriodsForYear.Text = "lblPeriodsForYear";
            // 
            // tsTotalHours
            // 
            this.tsTotalHours.BackColor = System.Drawing.Color.White;
            this.tsTotalHours.Controls.Add(this.lblTotalHoursWorked);
            this.tsTotalHours.Controls.Add(this.lblTotalFullTime);
            this.tsTotalHours.Controls.Add(this.edtOverTimeHours);
            this.tsTotalHours.Controls.Add(this.edtNumberOfHoursWorked);
            this.tsTotalHours.Controls.Add(this.edtFullTimeEmployees);
            this.tsTotalHours.Controls.Add(this.richTextBoxTotalHoursWorked);
            this.tsTotalHours.Controls.Add(this.richTextBoxOverTimeHours);
            this.tsTotalHours.Controls.Add(this.richTextBoxTotalFullTime);
            this.tsTotalHours.Controls.Add(this.richTextBoxNumberOfHoursWorked);
            this.tsTotalHours.Controls.Add(this.richTextBoxTotalHours);
            this.tsTotalHours.Controls.Add(this.richTextBoxFullTimeEmployees);
            this.tsTotalHours.Controls.Add(this.richTextBoxOptionalWorksheet);
            this.tsTotalHours.Location = new System.Drawing.Point(4, 26);
            this.tsTotalHours.Margin = new System.Windows.Forms.Padding(0);
            this.tsTotalHours.Name = "tsTotalHours";
            this.tsTotalHours.Size = new System.Drawing.Size(684, 395);
            this.tsTotalHours.TabIndex = 1;
            this.tsTotalHours.Text = "tsTotalHours";
            // 
            // lblTotalHoursWorked
            // 
            this.lblTotalHoursWorked.AutoSize = true;
            this.lblTotalHoursWorked.Location = new System.Drawing.Point(24, 352);
            this.lblTotalHoursWorked.Name = "lblTotalHoursWorked";
            this.lblTotalHoursWorked.Size = new System.Drawing.Size(107, 13);
            this.lblTotalHoursWorked.TabIndex = 11;
            this.lblTotalHoursWorked.Text = "lblTotalHoursWorked";
            // 
            // lblTotalFullTime
            // 
            this.lblTotalFullTime.AutoSize = true;
            this.lblTotalFullTime.Location = new System.Drawing.Point(24, 288);
            this.lblTotalFullTime.Name = "lblTotalFullTime";
            this.lblTotalFullTime.Size = new System.Drawing.Size(80, 13);
            this.lblTotalFullTime.TabIndex = 10;
            this.lblTotalFullTime.Text = "lblTotalFullTime";
            // 
            // edtOverTimeHours
            // 
            this.edtOverTimeHours.Location = new System.Drawing.Point(24, 312);
            this.edtOverTimeHours.Name = "edtOverTimeHours";
            this.edtOverTimeHours.Size = new System.Drawing.Size(73, 20);
            this.edtOverTimeHours.TabIndex = 9;
            this.edtOverTimeHours.Leave += new System.EventHandler(this.edtOverTimeHours_Leave);
            this.edtOverTimeHours.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtOverTimeHours_KeyPress);
            this.edtOverTimeHours.TextChanged += new System.EventHandler(this.edtFullTimeEmployees_TextChanged);
            // 
            // edtNumberOfHoursWorked
            // 
            this.edtNumberOfHoursWorked.Location = new System.Drawing.Point(24, 264);
            this.edtNumberOfHoursWorked.Name = "edtNumberOfHoursWorked";
            this.edtNumberOfHoursWorked.Size = new System.Drawing.Size(73, 20);
            this.edtNumberOfHoursWorked.TabIndex = 8;
            this.edtNumberOfHoursWorked.Leave += new System.EventHandler(this.edtNumberOfHoursWorked_Leave);
            this.edtNumberOfHoursWorked.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumberOfHoursWorked_KeyPress);
            this.edtNumberOfHoursWorked.TextChanged += new System.EventHandler(this.edtFullTimeEmployees_TextChanged);
            // 
            // edtFullTimeEmployees
            // 
            this.edtFullTimeEmployees.Location = new System.Drawing.Point(24, 240);
            this.edtFullTimeEmployees.Name = "edtFullTimeEmployees";
            this.edtFullTimeEmployees.Size = new System.Drawing.Size(73, 20);
            this.edtFullTimeEmployees.TabIndex = 7;
            this.edtFullTimeEmployees.Leave += new System.EventHandler(this.edtFullTimeEmployees_Leave);
            this.edtFullTimeEmployees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFullTimeEmployees_KeyPress);
            this.edtFullTimeEmployees.TextChanged += new System.EventHandler(this.edtFullTimeEmployees_TextChanged);
            // 
            // richTextBoxTotalHoursWorked
            // 
            this.richTextBoxTotalHoursWorked.BackColor = System.Drawing.Color.White;
            this.richTextBoxTotalHoursWorked.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTotalHoursWorked.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxTotalHoursWorked.Location = new System.Drawing.Point(144, 352);
            this.richTextBoxTotalHoursWorked.Name = "richTextBoxTotalHoursWorked";
            this.richTextBoxTotalHoursWorked.Size = new System.Drawing.Size(513, 34);
            this.richTextBoxTotalHoursWorked.TabIndex = 6;
            this.richTextBoxTotalHoursWorked.Text = "Round the answer to the next highest whole number.  Write the rounded number in the blank marked Total hours worked by all employees last year.";
            // 
            // richTextBoxOverTimeHours
            // 
            this.richTextBoxOverTimeHours.BackColor = System.Drawing.Color.White;
            this.richTextBoxOverTimeHours.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxOverTimeHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxOverTimeHours.Location = new System.Drawing.Point(144, 312);
            this.richTextBoxOverTimeHours.Name = "richTextBoxOverTimeHours";
            this.richTextBoxOverTimeHours.Size = new System.Drawing.Size(513, 34);
            this.richTextBoxOverTimeHours.TabIndex = 5;
            this.richTextBoxOverTimeHours.Text = "Add the number of any overtime hours as well as the hours worked by other employees (part-time, temporary, seasonal)";
            // 
            // richTextBoxTotalFullTime
            // 
            this.richTextBoxTotalFullTime.BackColor = System.Drawing.Color.White;
            this.richTextBoxTotalFullTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTotalFullTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxTotalFullTime.Location = new System.Drawing.Point(144, 288);
            this.richTextBoxTotalFullTime.Name = "richTextBoxTotalFullTime";
            this.richTextBoxTotalFullTime.Size = new System.Drawing.Size(465, 17);
            this.richTextBoxTotalFullTime.TabIndex = 4;
            this.richTextBoxTotalFullTime.Text = "This is the number of full-time hours worked.";
            // 
            // richTextBoxNumberOfHoursWorked
            // 
            this.richTextBoxNumberOfHoursWorked.BackColor = System.Drawing.Color.White;
            this.richTextBoxNumberOfHoursWorked.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxNumberOfHoursWorked.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxNumberOfHoursWorked.Location = new System.Drawing.Point(144, 264);
            this.richTextBoxNumberOfHoursWorked.Name = "richTextBoxNumberOfHoursWorked";
            this.richTextBoxNumberOfHoursWorked.Size = new System.Drawing.Size(465, 17);
            this.richTextBoxNumberOfHoursWorked.TabIndex = 3;
            this.richTextBoxNumberOfHoursWorked.Text = "Multiply by the number of work hours for a full-time employee in a year.";
            // 
            // richTextBoxTotalHours
            // 
            this.richTextBoxTotalHours.BackColor = System.Drawing.Color.White;
            this.richTextBoxTotalHours.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTotalHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxTotalHours.Location = new System.Drawing.Point(16, 16);
            this.richTextBoxTotalHours.Name = "richTextBoxTotalHours";
            this.richTextBoxTotalHours.Size = new System.Drawing.Size(630, 193);
            this.richTextBoxTotalHours.TabIndex = 0;
            this.richTextBoxTotalHours.Text = resources.GetString("richTextBoxTotalHours.Text");
            // 
            // richTextBoxFullTimeEmployees
            // 
            this.richTextBoxFullTimeEmployees.BackColor = System.Drawing.Color.White;
            this.richTextBoxFullTimeEmployees.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxFullTimeEmployees.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxFullTimeEmployees.Location = new System.Drawing.Point(144, 240);
            this.richTextBoxFullTimeEmployees.Name = "richTextBoxFullTimeEmployees";
            this.richTextBoxFullTimeEmployees.Size = new System.Drawing.Size(465, 17);
            this.richTextBoxFullTimeEmployees.TabIndex = 2;
            this.richTextBoxFullTimeEmployees.Text = "Find the number of full-time employees in your establishment for the year.";
            // 
            // richTextBoxOptionalWorksheet
            // 
            this.richTextBoxOptionalWorksheet.BackColor = System.Drawing.Color.White;
            this.richTextBoxOptionalWorksheet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxOptionalWorksheet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxOptionalWorksheet.Location = new System.Drawing.Point(24, 208);
            this.richTextBoxOptionalWorksheet.Name = "richTextBoxOptionalWorksheet";
            this.richTextBoxOptionalWorksheet.Size = new System.Drawing.Size(177, 25);
            this.richTextBoxOptionalWorksheet.TabIndex = 1;
            this.richTextBoxOptionalWorksheet.Text = "Optional Worksheet";
            // 
            // frmCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(692, 466);
            this.Controls.Add(this.pcCalc);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCalc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmCalc";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCalc_FormClosed);
            this.Shown += new System.EventHandler(this.frmCalc_Shown);
            this.Load += new System.EventHandler(this.frmCalc_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pcCalc.ResumeLayout(false);
            this.tsAnnualAverage.ResumeLayout(false);
            this.pnlCalcEmployees.ResumeLayout(false);
            this.pnlCalcEmployees.PerformLayout();
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriods)).EndInit();
            this.pnltop.ResumeLayout(false);
            this.pnltop.PerformLayout();
            this.tsTotalHours.ResumeLayout(false);
            this.tsTotalHours.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlBottom;
        private ZenmeBex.LorvirelTabControl pcCalc;
        private System.Windows.Forms.TabPage tsAnnualAverage;
        private System.Windows.Forms.TabPage tsTotalHours;
        private ZenmeBex.LorvirelButton btnSave;
        private ZenmeBex.LorvirelButton btnCancel;
        private System.Windows.Forms.Panel pnltop;
        private System.Windows.Forms.Panel pnlCalcEmployees;
        private System.Windows.Forms.Label lblPeriodsForYear;
        private System.Windows.Forms.TextBox edtCount;
        private System.Windows.Forms.TextBox lblPaidEmployees;
        private ZenmeBex.LorvirelDataGridView gridPeriods;
        private System.Windows.Forms.Panel pnlTotals;
        private ZenmeBex.LorvirelButton btnCalculate;
        private System.Windows.Forms.TextBox lblEmployeesNumber;
        private System.Windows.Forms.TextBox lblPayNumber;
        private System.Windows.Forms.TextBox lblDivide;
        private System.Windows.Forms.TextBox lblRoundNumber;
        private System.Windows.Forms.TextBox lblNote;
        private System.Windows.Forms.TextBox lblSave;
        private System.Windows.Forms.TextBox lbltotalEmployees;
        private System.Windows.Forms.TextBox lblTotalPeriods;
        private System.Windows.Forms.TextBox lblAverage;
        private System.Windows.Forms.TextBox lblRounded;
        private System.Windows.Forms.RichTextBox richTextBoxTotalHours;
        private System.Windows.Forms.RichTextBox richTextBoxOptionalWorksheet;
        private System.Windows.Forms.RichTextBox richTextBoxFullTimeEmployees;
        private System.Windows.Forms.RichTextBox richTextBoxOverTimeHours;
        private System.Windows.Forms.RichTextBox richTextBoxTotalFullTime;
        private System.Windows.Forms.RichTextBox richTextBoxNumberOfHoursWorked;
        private System.Windows.Forms.RichTextBox richTextBoxTotalHoursWorked;
        private System.Windows.Forms.TextBox edtFullTimeEmployees;
        private System.Windows.Forms.TextBox edtNumberOfHoursWorked;
        private System.Windows.Forms.TextBox edtOverTimeHours;
        private System.Windows.Forms.Label lblTotalFullTime;
        private System.Windows.Forms.Label lblTotalHoursWorked;
        private ZenmeBex.LorvirelButton btnNext;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeesPaid;
    }
}

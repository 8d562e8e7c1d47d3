namespace OSHAMgr
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.Text;
	using PdfSharp.Pdf;
	using PdfSharp.Pdf.IO;	
	using TXTextControl;

	using OSHAMgr.ShareLib;
	
	public class frmDisclaimer : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private ZenmeBex.LorvirelTabControl pcSplash;
		private System.Windows.Forms.TabPage tsSplash;
		private System.Windows.Forms.TabPage tsLogin;
		private System.Windows.Forms.TabPage tsDisclaimer;
		private System.Windows.Forms.TabPage tsSLA;
		private System.Windows.Forms.TabPage tsForgotit;
		private System.Windows.Forms.PictureBox pbSplash;
		private Label lblSplash;
		private Label lblPassword;
		private TextBox edtPassword;
		private ZenmeBex.LorvirelButton btnPasswordOK;
		private ZenmeBex.LorvirelButton btnPasswordCancel;
		private TXTextControl.TextControl textControl1;
		private RichTextBox richTextBoxDisclaimer;
		private Panel pnlDisclaimer;
		private CheckBox chkDontShow;
		private ZenmeBex.LorvirelButton btnAgree;
		private RichTextBox richTextBoxSLA;
		private Panel pnlSLA;
		private ZenmeBex.LorvirelButton btnGo;
		private TextBox edtGen;
		private Label lblGen;
		private ZenmeBex.LorvirelButton btnGenerate;

		private int nTries;
		private string sGenerated;
		private double nGenerated;
		private int nForgotTries;
		private int nMaxTries;
		public bool state;
		public bool bSplash;
		public bool bLogin;
		public bool bDisclaimer;
		public DataSet dsOSHADataSet;
		private int KeyCode;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDisclaimer));
			this.textControl1 = new TXTextControl.TextControl();
			this.pcSplash = new ZenmeBex.LorvirelTabControl();
			this.tsSplash = new System.Windows.Forms.TabPage();
			this.lblSplash = new System.Windows.Forms.Label();
			this.pbSplash = new System.Windows.Forms.PictureBox();
			this.tsLogin = new System.Windows.Forms.TabPage();
			this.btnPasswordCancel = new ZenmeBex.LorvirelButton();
			this.btnPasswordOK = new ZenmeBex.LorvirelButton();
			this.edtPassword = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.tsDisclaimer = new System.Windows.Forms.TabPage();
			this.richTextBoxDisclaimer = new System.Windows.Forms.RichTextBox();
			this.pnlDisclaimer = new System.Windows.Forms.Panel();
			this.btnAgree = new ZenmeBex.LorvirelButton();
			this.chkDontShow = new System.Windows.Forms.CheckBox();
			this.tsSLA = new System.Windows.Forms.TabPage();
			this.richTextBoxSLA = new System.Windows.Forms.RichTextBox();
			this.pnlSLA = new System.Windows.Forms.Panel();
			this.tsForgotit = new System.Windows.Forms.TabPage();
			this.btnGo = new ZenmeBex.LorvirelButton();
			this.edtGen = new System.Windows.Forms.TextBox();
			this.lblGen = new System.Windows.Forms.Label();
			this.btnGenerate = new ZenmeBex.LorvirelButton();
			this.pcSplash.SuspendLayout();
			this.tsSplash.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSplash)).BeginInit();
			this.tsLogin.SuspendLayout();
			this.tsDisclaimer.SuspendLayout();
			this.pnlDisclaimer.SuspendLayout();
			this.tsSLA.SuspendLayout();
			this.tsForgotit.SuspendLayout();
			this.SuspendLayout();
			// 
			// textControl1
			// 
			this.textControl1.Font = new System.Drawing.Font("Arial", 10F);

			this.textControl1.Location = new System.Drawing.Point(0, 0);
			this.textControl1.Name = "textControl1";
			this.textControl1.Size = new System.Drawing.Size(200, 200);
			this.textControl1.TabIndex = 0;
			// 
			// pcSplash
			// 
			this.pcSplash.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.tsSplash,
																				   this.tsLogin,
																				   this.tsDisclaimer,
																				   this.tsSLA,
																				   this.tsForgotit});
			this.pcSplash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pcSplash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pcSplash.Location = new System.Drawing.Point(0, 0);
			this.pcSplash.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.pcSplash.Name = "pcSplash";
			this.pcSplash.Padding = new System.Drawing.Point(0, 0);
			this.pcSplash.SelectedIndex = 0;
			this.pcSplash.Size = new System.Drawing.Size(539, 484);
			this.pcSplash.TabIndex = 0;
			this.pcSplash.SelectedIndexChanged += new System.EventHandler(this.pcSplash_SelectedIndexChanged);
			this.pcSplash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pcSplash_KeyDown);
			// 
			// tsSplash
			// 
			this.tsSplash.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.lblSplash,
																				   this.pbSplash});
			this.tsSplash.Location = new System.Drawing.Point(4, 26);
			this.tsSplash.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.tsSplash.Name = "tsSplash";
			this.tsSplash.Size = new System.Drawing.Size(531, 454);
			this.tsSplash.TabIndex = 0;
			this.tsSplash.Text = "tsSplash";
			this.tsSplash.UseVisualStyleBackColor = true;
			// 
			// lblSplash
			// 
			this.lblSplash.AutoSize = true;
			this.lblSplash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.lblSplash.Location = new System.Drawing.Point(3, 341);
			this.lblSplash.Name = "lblSplash";
			this.lblSplash.Size = new System.Drawing.Size(134, 13);
			this.lblSplash.TabIndex = 1;
			this.lblSplash.Text = "Loading files ... please wait";
			// 
			// pbSplash
			// 
			this.pbSplash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbSplash.Image = Properties.Resources.Splash;
			this.pbSplash.Location = new System.Drawing.Point(0, 0);
			this.pbSplash.Name = "pbSplash";
			this.pbSplash.Size = new System.Drawing.Size(531, 454);
			this.pbSplash.TabIndex = 0;
			this.pbSplash.TabStop = false;
			// 
			// tsLogin
			// 
			this.tsLogin.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnPasswordCancel,
																				  this.btnPasswordOK,
																				  this.edtPassword,
																				  this.lblPassword});
			this.tsLogin.Location = new System.Drawing.Point(4, 26);
			this.tsLogin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.tsLogin.Name = "tsLogin";
			this.tsLogin.Size = new System.Drawing.Size(531, 454);
			this.tsLogin.TabIndex = 1;
			this.tsLogin.Text = "tsLogin";
			this.tsLogin.UseVisualStyleBackColor = true;
			// 
			// btnPasswordCancel
			// 
			this.btnPasswordCancel.BackgroundImage = Properties.Resources.Button;
			this.btnPasswordCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPasswordCancel.BackgroundImagePressed = Properties.Resources.ButtonDown;
			this.btnPasswordCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnPasswordCancel.FlatAppearance.BorderSize = 0;
			this.btnPasswordCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPasswordCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btnPasswordCancel.Location = new System.Drawing.Point(120, 56);
			this.btnPasswordCancel.Name = "btnPasswordCancel";
			this.btnPasswordCancel.Size = new System.Drawing.Size(89, 25);
			this.btnPasswordCancel.TabIndex = 3;
			this.btnPasswordCancel.Text = "&Cancel";
			this.btnPasswordCancel.UseVisualStyleBackColor = true;
			this.btnPasswordCancel.WetherRecover = true;
			this.btnPasswordCancel.Click += new System.EventHandler(this.btnPasswordCancel_Click);
			// 
			// btnPasswordOK
			// 
			this.btnPasswordOK.BackgroundImage = Properties.Resources.Button;
			this.btnPasswordOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPasswordOK.BackgroundImagePressed = Properties.Resources.ButtonDown;
			this.btnPasswordOK.FlatAppearance.BorderSize = 0;
			this.btnPasswordOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPasswordOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btnPasswordOK.Location = new System.Drawing.Point(8, 56);
			this.btnPasswordOK.Name = "btnPasswordOK";
			this.btnPasswordOK.Size = new System.Drawing.Size(89, 25);
			this.btnPasswordOK.TabIndex = 2;
			this.btnPasswordOK.Text = "&OK";
			this.btnPasswordOK.UseVisualStyleBackColor = true;
			this.btnPasswordOK.WetherRecover = true;
			this.btnPasswordOK.Click += new System.EventHandler(this.btnPasswordOK_Click);
			// 
			// edtPassword
			// 
			this.edtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.edtPassword.Location = new System.Drawing.Point(8, 24);
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.PasswordChar = '#';
			this.edtPassword.Size = new System.Drawing.Size(121, 20);
			this.edtPassword.TabIndex = 1;
			this.edtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtPassword_KeyDown);
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.lblPassword.Location = new System.Drawing.Point(8, 6);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(137, 13);
			this.lblPassword.TabIndex = 0;
			this.lblPassword.Text = "Please enter your password";
			// 
			// tsDisclaimer
			// 
			this.tsDisclaimer.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.richTextBoxDisclaimer,
																					   this.pnlDisclaimer});
			this.tsDisclaimer.Location = new System.Drawing.Point(4, 26);
			this.tsDisclaimer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.tsDisclaimer.Name = "tsDisclaimer";
			this.tsDisclaimer.Size = new System.Drawing.Size(531, 454);
			this.tsDisclaimer.TabIndex = 2;
			this.tsDisclaimer.Text = "tsDisclaimer";
			this.tsDisclaimer.UseVisualStyleBackColor = true;
			// 
			// richTextBoxDisclaimer
			// 
			this.richTextBoxDisclaimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.richTextBoxDisclaimer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxDisclaimer.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.richTextBoxDisclaimer.Location = new System.Drawing.Point(0, 0);
			this.richTextBoxDisclaimer.Name = "richTextBoxDisclaimer";
			this.richTextBoxDisclaimer.Size = new System.Drawing.Size(531, 416);
			this.richTextBoxDisclaimer.TabIndex = 2;
			this.richTextBoxDisclaimer.Text = resources.GetString("richTextBoxDisclaimer.Text");
			// 
			// pnlDisclaimer
			// 
			this.pnlDisclaimer.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.btnAgree,
																						this.chkDontShow});
			this.pnlDisclaimer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDisclaimer.Location = new System.Drawing.Point(0, 416);
			this.pnlDisclaimer.Name = "pnlDisclaimer";
			this.pnlDisclaimer.Size = new System.Drawing.Size(531, 38);
			this.pnlDisclaimer.TabIndex = 1;
			// 
			// btnAgree
			// 
			this.btnAgree.BackgroundImage = Properties.Resources.Button;
			this.btnAgree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAgree.BackgroundImagePressed = Properties.Resources.ButtonDown;
			this.btnAgree.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnAgree.FlatAppearance.BorderSize = 0;
			this.btnAgree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAgree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnAgree.Location = new System.Drawing.Point(424, 6);
			this.btnAgree.Name = "btnAgree";
			this.btnAgree.Size = new System.Drawing.Size(97, 25);
			this.btnAgree.TabIndex = 1;
			this.btnAgree.Text = "I &Agree";
			this.btnAgree.UseVisualStyleBackColor = true;
			this.btnAgree.WetherRecover = true;
			this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
			// 
			// chkDontShow
			// 
			this.chkDontShow.AutoSize = true;
			this.chkDontShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.chkDontShow.Location = new System.Drawing.Point(8, 14);
			this.chkDontShow.Name = "chkDontShow";
			this.chkDontShow.Size = new System.Drawing.Size(127, 17);
			this.chkDontShow.TabIndex = 0;
			this.chkDontShow.Text = "Don\'t show this again";
			this.chkDontShow.UseVisualStyleBackColor = true;
			// 
			// tsSLA
			// 
			this.tsSLA.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.richTextBoxSLA,
																				this.pnlSLA});
			this.tsSLA.Location = new System.Drawing.Point(4, 26);
			this.tsSLA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.tsSLA.Name = "tsSLA";
			this.tsSLA.Size = new System.Drawing.Size(531, 454);
			this.tsSLA.TabIndex = 3;
			this.tsSLA.Text = "tsSLA";
			this.tsSLA.UseVisualStyleBackColor = true;
			// 
			// richTextBoxSLA
			// 
			this.richTextBoxSLA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.richTextBoxSLA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxSLA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.richTextBoxSLA.Location = new System.Drawing.Point(0, 0);
			this.richTextBoxSLA.Name = "richTextBoxSLA";
			this.richTextBoxSLA.Size = new System.Drawing.Size(531, 416);
			this.richTextBoxSLA.TabIndex = 1;
			this.richTextBoxSLA.Text = resources.GetString("richTextBoxSLA.Text");
			// 
			// pnlSLA
			// 
			this.pnlSLA.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSLA.Location = new System.Drawing.Point(0, 416);
			this.pnlSLA.Name = "pnlSLA";
			this.pnlSLA.Size = new System.Drawing.Size(531, 38);
			this.pnlSLA.TabIndex = 0;
			// 
			// tsForgotit
			// 
			this.tsForgotit.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.btnGo,
																					 this.edtGen,
																					 this.lblGen,
																					 this.btnGenerate});
			this.tsForgotit.Location = new System.Drawing.Point(4, 26);
			this.tsForgotit.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.tsForgotit.Name = "tsForgotit";
			this.tsForgotit.Size = new System.Drawing.Size(531, 454);
			this.tsForgotit.TabIndex = 4;
			this.tsForgotit.Text = "tsForgotit";
			this.tsForgotit.UseVisualStyleBackColor = true;
			// 
			// btnGo
			// 
			this.btnGo.BackgroundImagePressed = null;
			this.btnGo.Location = new System.Drawing.Point(16, 136);
			this.btnGo.Name = "btnGo";
			this.btnGo.Size = new System.Drawing.Size(75, 25);
			this.btnGo.TabIndex = 3;
			this.btnGo.Text = "Go";
			this.btnGo.UseVisualStyleBackColor = true;
			this.btnGo.WetherRecover = true;
			this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
			// 
			// edtGen
			// 
			this.edtGen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.edtGen.Location = new System.Drawing.Point(16, 81);
			this.edtGen.Name = "edtGen";
			this.edtGen.Size = new System.Drawing.Size(121, 26);
			this.edtGen.TabIndex = 2;
			// 
			// lblGen
			// 
			this.lblGen.AutoSize = true;
			this.lblGen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblGen.Location = new System.Drawing.Point(16, 56);
			this.lblGen.Name = "lblGen";
			this.lblGen.Size = new System.Drawing.Size(37, 13);
			this.lblGen.TabIndex = 1;
			this.lblGen.Text = "lblGen";
			// 
			// btnGenerate
			// 
			this.btnGenerate.BackgroundImagePressed = null;
			this.btnGenerate.Location = new System.Drawing.Point(16, 8);
			this.btnGenerate.Name = "btnGenerate";
			this.btnGenerate.Size = new System.Drawing.Size(75, 25);
			this.btnGenerate.TabIndex = 0;
			this.btnGenerate.Text = "Generate";
			this.btnGenerate.UseVisualStyleBackColor = true;
			this.btnGenerate.WetherRecover = true;
			this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
			// 
			// frmDisclaimer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(539, 484);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pcSplash});
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDisclaimer";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Disclaimer";
			this.Shown += new System.EventHandler(this.frmDisclaimer_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDisclaimer_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDisclaimer_KeyDown);
			this.Load += new System.EventHandler(this.frmDisclaimer_Load);
			this.pcSplash.ResumeLayout(false);
			this.tsSplash.ResumeLayout(false);
			this.tsSplash.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSplash)).EndInit();
			this.tsLogin.ResumeLayout(false);
			this.tsLogin.PerformLayout();
			this.tsDisclaimer.ResumeLayout(false);
			this.pnlDisclaimer.ResumeLayout(false);
			this.pnlDisclaimer.PerformLayout();
			this.tsSLA.ResumeLayout(false);
			this.tsForgotit.ResumeLayout(false);
			this.tsForgotit.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		public frmDisclaimer()
		{
			InitializeComponent();
			bSplash = false;
			bLogin = false;
			bDisclaimer = false;

			nTries = 0;
			nForgotTries = 0;
			nMaxTries = 0;

		}
			 
		public string sPath = "";

		private void frmDisclaimer_Load(object sender, EventArgs e)
		{
			try
			{
				sPath = Util.getOSHAPath();
				// If either file fails to load, the catch skips HideTabs as well.
				richTextBoxDisclaimer.LoadFile(Application.StartupPath + "\\Hint\\Disclaimer.rtf");
				richTextBoxSLA.LoadFile(Application.StartupPath + "\\Hint\\SLA.rtf");
						   
				pcSplash.HideTabs = true;

			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void btnPasswordOK_Click(object sender, System.EventArgs e)
		{
			// The check needs at least one row in memEstablishment and indexes Rows[0] without a
			// guard.
			if(edtPassword.Text == dsOSHADataSet.Tables["memEstablishment"].Rows[0]["Login"].ToString())
			{
				nTries = 3;
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				MessageBox.Show("Invalid password, please try again.", ConstantValue.C_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				nTries++;
				if(edtPassword.CanFocus)
				{
					edtPassword.Focus();
					edtPassword.Text = "";
				}
				// Once there are more than three failures, setting DialogResult closes a modal
				// form with Cancel.
				if(nTries > 3)
				{
					DialogResult = DialogResult.Cancel;
				}
			}
		}

		private void frmDisclaimer_Shown(object sender, System.EventArgs e)
		{
			richTextBoxDisclaimer.ReadOnly = true;
			richTextBoxSLA.ReadOnly = true;
			
			// Splash takes priority over login, and the disclaimer is shown only when neither flag
			// is set.
			if(bSplash)
			{
				pcSplash.SelectTab("tsSplash");
				
				this.Height = 516;
				this.Width = 545;
				this.Text = "Welcome to Northfield OSHA Manager";
			}
			else if(bLogin)
			{
				nTries = 0;
				pcSplash.SelectTab("tsLogin");
				
				this.Text = "Welcome to Northfield OSHA Manager";
				AcceptButton = btnPasswordOK;
			}
			else
			{
				pcSplash.SelectTab("tsDisclaimer");
				chkDontShow.Checked = state;
				this.Text = "Welcome to Northfield OSHA Manager";

				// A stored ShowDisclaimer value overrides the state passed in. The checkbox holds
				// its inverse.
				if(dsOSHADataSet.Tables["memEstablishment"].Rows[0]["ShowDisclaimer"] != DBNull.Value)                          
				{
					chkDontShow.Checked = !Convert.ToBoolean(dsOSHADataSet.Tables["memEstablishment"].Rows[0]["ShowDisclaimer"]);
				}
			}
		}

		private void edtPassword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				btnPasswordOK_Click(btnPasswordOK, EventArgs.Empty);
			}			
		}

        private void btnAgree_Click(object sender, System.EventArgs e)
        {
			dsOSHADataSet.Tables["memEstablishment"].Rows[0].BeginEdit();
			// The flag is stored as the inverse of the checkbox. The designer's DialogResult.OK
			// then closes the form after this handler runs.
			dsOSHADataSet.Tables["memEstablishment"].Rows[0]["ShowDisclaimer"] = (!chkDontShow.Checked);
			dsOSHADataSet.Tables["memEstablishment"].Rows[0].EndEdit();
			dsOSHADataSet.Tables["memEstablishment"].AcceptChanges();

			XmlToDataSet oxmltods  = new XmlToDataSet();
			oxmltods.SaveXml(dsOSHADataSet,sPath + "\\Data\\" + ConstantValue.cDataSourceName);
        }

		private void frmDisclaimer_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F1)
			{
				KeyCode = (int)Keys.F1;
			}

			// F1 is remembered, and any later Control key press opens the page, because KeyCode is
			// never reset.
			if(e.KeyCode == Keys.ControlKey && KeyCode == (int)Keys.F1)
			{
				tsForgotit.Show();
				this.Width = 290;
				this.Height = 220;
				lblGen.Text = "";
			}
		}

		private void btnGenerate_Click(object sender, System.EventArgs e)
		{
			double nNow;
			int i;
			string sNow;
			string szSubString;
			DateTime dt;

			double nDays = 0;
			int nHour = 0;
			int nMinutes = 0;
			int nSeconds = 0;
			int nMilliseconds = 0;
			double nDecimal = 0;
			// The day count and the fraction of the day form an OLE Automation date, with whole
			// days since 1899-12-30 plus the elapsed part of today. At noon the fraction is
			// 43200000 / 86400000 = 0.5.
			TimeSpan t = (DateTime.Now - new DateTime(1899, 12, 30));
			nDays = t.Days;
			
			dt = DateTime.Now;
			nHour = dt.Hour * 3600000;
			nMinutes = DateTime.Now.Minute * 60000;
			nSeconds = DateTime.Now.Second * 1000;
			nMilliseconds = DateTime.Now.Millisecond;

			nDecimal = (nHour+nMinutes+nSeconds+nMilliseconds)/86400000.0;
			nNow = nDays + nDecimal;
			sNow = Convert.ToString(nNow);

			sGenerated = "";
			// This takes the last 10 characters of sNow. Each digit d becomes the character with
			// code d + 68.
			for(i = (sNow.Length-9); i<=sNow.Length;i++)
			{
				szSubString = sNow.Substring(i-1,1);
				// The decimal separator, '.' or ',' by culture, stands as 3.
				if(!Char.IsDigit(szSubString, 0))
				{
					szSubString = "3";
				}
				sGenerated = sGenerated + (char)((Convert.ToInt32(szSubString)+68));
			}
			
			lblGen.Text = sGenerated;

			// The 10 characters decode back to digits, which are appended to the original date
			// text.
			for(i = 1; i<=10;i++)
			{
				sNow = sNow + Convert.ToString((short)Convert.ToChar(sGenerated.Substring(i-1,1))-68);
			}

			nGenerated = Convert.ToDouble(sNow);
		}

		private void pcSplash_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1 && e.Control)
			{
				pcSplash.SelectTab("tsForgotit");
				this.Width = 290;
				this.Height = 220;
				lblGen.Text = "";
			}
		}

		/// <summary>
		/// Only sGenerated is decoded here. edtGen is compared only at the end, so Generate must
		/// have run earlier in this form instance.
		/// </summary>
		private void btnGo_Click(object sender, System.EventArgs e)
		{
			if(edtGen.Text.Length < 10 || sGenerated == null)
			{
				MessageBox.Show("This is an invalid key.", ConstantValue.C_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			else
			{
				double nNow;
				int i;
				string sNow = "";
				string szSubString;

				string expectedKey = "";

				for(i = 1; i<=10;i++)
				{
					sNow = sNow + Convert.ToString((short)Convert.ToChar(sGenerated.Substring(i-1,1))-68);
				}

				nNow= Convert.ToDouble(sNow);

				// Digits 2, 4 and 7 of the decoded number, counted from zero, decide how it is
				// adjusted.
				if(Convert.ToInt32(sNow.Substring(7,1))>4)
				{
					nNow = nNow - Convert.ToInt32(sNow.Substring(2,1));
				}
				else
				{
					nNow = nNow + Convert.ToInt32(sNow.Substring(2,1));
				}

				if(Convert.ToInt32(sNow.Substring(4,1))>0)
				{
					nNow = nNow * Convert.ToInt32(sNow.Substring(4,1));
				}
				else
				{
					nNow = nNow / Convert.ToInt32(sNow.Substring(2,1));
				}
				sNow = Convert.ToString(nNow);

				// Only the first 10 characters of the result are read, and any character that is
				// not a digit is skipped. Each digit becomes the decimal text of d + 65, so 7
				// becomes "72" and the key is up to 20 characters long.
				for(i = 1; i<=10;i++)
				{
					szSubString = i <= sNow.Length ? sNow.Substring(i-1,1) : "";

					if(szSubString != "" && Char.IsDigit(szSubString, 0))
					{
						expectedKey = expectedKey + (Convert.ToString((Convert.ToInt32(szSubString) + 65)));
					}
				}

				if(edtGen.Text == expectedKey)
				{
					dsOSHADataSet.Tables["memEstablishment"].Rows[0].BeginEdit();
					dsOSHADataSet.Tables["memEstablishment"].Rows[0]["ShowLogin"] = false;
					dsOSHADataSet.Tables["memEstablishment"].Rows[0].EndEdit();
					dsOSHADataSet.AcceptChanges();

					MessageBox.Show("The password feature is now turned off. Go to menu Edit > Set Password to turn the Password feature back on.", ConstantValue.C_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							
					DialogResult = DialogResult.OK;
					Close();
				}
				else
				{
					MessageBox.Show("Invalid key Entered", ConstantValue.C_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					nForgotTries++;
					// nMaxTries is always 0 in the shown code, so the first wrong key ends the
					// application.
					if(nForgotTries>nMaxTries)
					{
						Dispose();
						Application.Exit();
					}
				}
			}
		}
		private void btnPasswordCancel_Click(object sender, System.EventArgs e)
		{
		
		}

		private void frmDisclaimer_FormClosing(object sender, FormClosingEventArgs e)
		{
		
		}

		private void pcSplash_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}

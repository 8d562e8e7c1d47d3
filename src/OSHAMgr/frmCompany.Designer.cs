namespace OSHAMgr
{
    partial class frmCompany
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompany));
            this.lblEI = new System.Windows.Forms.Label();
            this.lblEstablishmentName = new System.Windows.Forms.Label();
            this.edtEstablishmentName = new System.Windows.Forms.TextBox();
            this.edtStreet = new System.Windows.Forms.TextBox();
            this.lblStreet = new System.Windows.Forms.Label();
            this.edtCity = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.edtState = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.edtZip = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.edtIndustryDescription = new System.Windows.Forms.TextBox();
            this.lblIndustryDescription = new System.Windows.Forms.Label();
            this.edtSIC = new System.Windows.Forms.TextBox();
            this.lblSIC = new System.Windows.Forms.Label();
            this.lblOR = new System.Windows.Forms.Label();
            this.edtNAICS = new System.Windows.Forms.TextBox();
            this.lblNAICS = new System.Windows.Forms.Label();
            this.btnSave = new ZenmeBex.LorvirelButton();
            this.btnCancel = new ZenmeBex.LorvirelButton();
            this.SuspendLayout();
            // 
            // lblEI
            // 
            this.lblEI.AutoSize = true;
            this.lblEI.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEI.Location = new System.Drawing.Point(12, 16);
            this.lblEI.Name = "lblEI";
            this.lblEI.Size = new System.Drawing.Size(191, 16);
            this.lblEI.TabIndex = 0;
            this.lblEI.Text = "Establishment Information";
            // 
            // lblEstablishmentName
            // 
            this.lblEstablishmentName.AutoSize = true;
            this.lblEstablishmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstablishmentName.Location = new System.Drawing.Point(12, 56);
            this.lblEstablishmentName.Name = "lblEstablishmentName";
            this.lblEstablishmentName.Size = new System.Drawing.Size(168, 17);
            this.lblEstablishmentName.TabIndex = 1;
            this.lblEstablishmentName.Text = "Your establishment name";
            // 
            // edtEstablishmentName
            // 
            this.edtEstablishmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtEstablishmentName.Location = new System.Drawing.Point(16, 73);
            this.edtEstablishmentName.MaxLength = 60;
            this.edtEstablishmentName.Name = "edtEstablishmentName";
            this.edtEstablishmentName.Size = new System.Drawing.Size(249, 23);
            this.edtEstablishmentName.TabIndex = 2;
            // 
            // edtStreet
            // 
            this.edtStreet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtStreet.Location = new System.Drawing.Point(16, 121);
            this.edtStreet.MaxLength = 60;
            this.edtStreet.Name = "edtStreet";
            this.edtStreet.Size = new System.Drawing.Size(333, 23);
            this.edtStreet.TabIndex = 4;
            this.edtStreet.TextChanged += new System.EventHandler(this.edtStreet_TextChanged);
            // 
            // lblStreet
            // 
            this.lblStreet.AutoSize = true;
            this.lblStreet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStreet.Location = new System.Drawing.Point(12, 104);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Size = new System.Drawing.Size(46, 16);
            this.lblStreet.TabIndex = 3;
            this.lblStreet.Text = "Street";
            // 
            // edtCity
            // 
            this.edtCity.Font = new System.Drawing.Font("Arial", 10F);
            this.edtCity.Location = new System.Drawing.Point(16, 169);
            this.edtCity.MaxLength = 40;
            this.edtCity.Name = "edtCity";
            this.edtCity.Size = new System.Drawing.Size(201, 23);
            this.edtCity.TabIndex = 6;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.Location = new System.Drawing.Point(12, 152);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(32, 16);
            this.lblCity.TabIndex = 5;
            this.lblCity.Text = "City";
            // 
            // edtState
            // 
            this.edtState.Font = new System.Drawing.Font("Arial", 10F);
            this.edtState.Location = new System.Drawing.Point(226, 169);
            this.edtState .Name = "edtState";
            this.edtState .Size = new System.Drawing.Size(33, 23);
            this.edtState .TabIndex = 8;
            this.edtState .TextChanged += new System.EventHandler(this.edtState_TextChanged);
            this.edtState .Leave += new System.EventHandler(this.edtState_Leave);
            this.edtState .KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtState_KeyPress);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Location = new System.Drawing.Point(222, 152);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(41, 16);
            this.lblState.TabIndex = 7;
            this.lblState.Text = "State";
            // 
            // edtZip
            // 
            this.edtZip.Font = new System.Drawing.Font("Arial", 10F);
            this.edtZip.Location = new System.Drawing.Point(274, 169);
            this.edtZip.Name = "edtZip";
            this.edtZip.Size = new System.Drawing.Size(74, 23);
            this.edtZip.TabIndex = 10;
            this.edtZip.TextChanged += new System.EventHandler(this.edtZip_TextChanged);
            this.edtZip.Leave += new System.EventHandler(this.edtZip_Leave);
            this.edtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtZip_KeyPress);
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZip.Location = new System.Drawing.Point(270, 152);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(28, 16);
            this.lblZip.TabIndex = 9;
            this.lblZip.Text = "ZIP";
            // 
            // edtIndustryDescription
            // 
            this.edtIndustryDescription.Font = new System.Drawing.Font("Arial", 10F);
            this.edtIndustryDescription.Location = new System.Drawing.Point(16, 238);
            this.edtIndustryDescription.MaxLength = 50;
            this.edtIndustryDescription.Name = "edtIndustryDescription";
            this.edtIndustryDescription.Size = new System.Drawing.Size(333, 23);
            this.edtIndustryDescription.TabIndex = 12;
            // 
            // lblIndustryDescription
            // 
            this.lblIndustryDescription.AutoSize = true;
            this.lblIndustryDescription.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndustryDescription.Location = new System.Drawing.Point(12, 216);
            this.lblIndustryDescription.Name = "lblIndustryDescription";
            this.lblIndustryDescription.Size = new System.Drawing.Size(394, 16);
            this.lblIndustryDescription.TabIndex = 11;
            this.lblIndustryDescription.Text = "Industry description (e.g., Manufacture of motor truck trailers)";
            // 
            // edtSIC
            // 
            this.edtSIC.Font = new System.Drawing.Font("Arial", 10F);
            this.edtSIC.Location = new System.Drawing.Point(16, 298);
            this.edtSIC.MaxLength = 8;
            this.edtSIC.Name = "edtSIC";
            this.edtSIC.Size = new System.Drawing.Size(121, 23);
            this.edtSIC.TabIndex = 14;
            // 
            // lblSIC
            // 
            this.lblSIC.AutoSize = true;
            this.lblSIC.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIC.Location = new System.Drawing.Point(12, 280);
            this.lblSIC.Name = "lblSIC";
            this.lblSIC.Size = new System.Drawing.Size(383, 16);
            this.lblSIC.TabIndex = 13;
            this.lblSIC.Text = "Standard Industrial Classification (SIC), if known (e.g. 3715)";
            // 
            // lblOR
            // 
            this.lblOR.AutoSize = true;
            this.lblOR.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOR.Location = new System.Drawing.Point(12, 336);
            this.lblOR.Name = "lblOR";
            this.lblOR.Size = new System.Drawing.Size(27, 16);
            this.lblOR.TabIndex = 15;
            this.lblOR.Text = "OR";
            // 
            // edtNAICS
            // 
            this.edtNAICS.Font = new System.Drawing.Font("Arial", 10F);
            this.edtNAICS.Location = new System.Drawing.Point(16, 386);
            this.edtNAICS.MaxLength = 10;
            this.edtNAICS.Name = "edtNAICS";
            this.edtNAICS.Size = new System.Drawing.Size(121, 23);
            this.edtNAICS.TabIndex = 17;
            // 
            // lblNAICS
            // 
            this.lblNAICS.AutoSize = true;
            this.lblNAICS.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNAICS.Location = new System.Drawing.Point(12, 368);
            this.lblNAICS.Name = "lblNAICS";
            this.lblNAICS.Size = new System.Drawing.Size(460, 16);
            this.lblNAICS.TabIndex = 16;
            this.lblNAICS.Text = "North American Industrial Classification (NAICS), if known (d.g., 336212)";
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::OSHAMgr.Properties.Resources.Button;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.BackgroundImagePressed = global::OSHAMgr.Properties.Resources.ButtonDown;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btnSave.Location = new System.Drawing.Point(17, 437);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 25);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.WetherRecover = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = global::OSHAMgr.Properties.Resources.Button;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.BackgroundImagePressed = global::OSHAMgr.Properties.Resources.ButtonDown;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btnCancel.Location = new System.Drawing.Point(113, 437);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 25);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WetherRecover = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCompany
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(514, 465);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.edtNAICS);
            this.Controls.Add(this.lblNAICS);
            this.Controls.Add(this.lblOR);
            this.Controls.Add(this.edtSIC);
            this.Controls.Add(this.lblSIC);
            this.Controls.Add(this.edtIndustryDescription);
            this.Controls.Add(this.lblIndustryDescription);
            this.Controls.Add(this.edtZip);
            this.Controls.Add(this.lblZip);
            this.Controls.Add(this.edtState);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.edtCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.edtStreet);
            this.Controls.Add(this.lblStreet);
            this.Controls.Add(this.edtEstablishmentName);
            this.Controls.Add(this.lblEstablishmentName);
            this.Controls.Add(this.lblEI);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon  = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCompany";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Establishment Information";
            this.Load += new System.EventHandler(this.frmCompany_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCompany_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEI;
        private System.Windows.Forms.Label lblEstablishmentName;
        private System.Windows.Forms.TextBox edtEstablishmentName;
        private System.Windows.Forms.TextBox edtStreet;
        private System.Windows.Forms.Label lblStreet;
        private System.Windows.Forms.TextBox edtCity;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox edtState;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox edtZip;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox edtIndustryDescription;
        private System.Windows.Forms.Label lblIndustryDescription;
        private System.Windows.Forms.TextBox edtSIC;
        private System.Windows.Forms.Label lblSIC;
        private System.Windows.Forms.Label lblOR;
        private System.Windows.Forms.TextBox edtNAICS;
        private System.Windows.Forms.Label lblNAICS;
        private ZenmeBex.LorvirelButton btnSave;
        private ZenmeBex.LorvirelButton btnCancel;

        
    }
}

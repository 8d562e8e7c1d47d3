/*
 * Shows a product-key dialog that explains the current license state and accepts either a key or a
 * choice to run as a demo, then records the result in a license table. On load it reads the shared
 * Util.License object to build the message and set the demo flags. OK either starts or resumes
 * demo mode, or checks the key through ValidKey, which also updates Util.License. Both success
 * paths edit the first license row for the table's major version and write the whole OSHADataSet
 * to an XML file under the program's Data folder. The caller must fill OSHADataSet and
 * licenseTable before OK is pressed, and reads bInDemo and DialogResult afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using OSHAMgr.ShareLib;
using System.Diagnostics;


namespace OSHAMgr
{
    public class frmProductKey : Form
    {
        /// <summary>
        /// Counts failed key attempts. Starting at 1, the first two invalid keys each show a
        /// warning and add one, and the third closes the dialog with Cancel.
        /// </summary>
        private System.Int32 nTries = 1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox edtProductKey;
        private ZenmeBex.LorvirelButton btnOK;
        private ZenmeBex.LorvirelButton btnCancel;
        private ZenmeBex.LorvirelButton btnDemo;
        /// <summary>
        /// Must be set by the caller before OK is pressed; the whole set is saved to XML after any
        /// license row change.
        /// </summary>
        public System.Data.DataSet OSHADataSet;
        /// <summary>
        /// Must hold at least one row, since btnOK_Click reads MajorVersion from Rows[0] to find
        /// the row it edits.
        /// </summary>
        public System.Data.DataTable licenseTable;
        /// <summary>
        /// True only when the shared license is a demo whose ExpireDate is before today; set in the
        /// Load handler.
        /// </summary>
        public Boolean bDemoExpired = false;
        /// <summary>
        /// Read by the caller after the dialog closes. It is set true on every demo or rejected-key
        /// path, and to Util.License.Demo after a key is accepted.
        /// </summary>
        public Boolean bInDemo = false;
        private RichTextBoxLinks.RichTextBoxEx richTextBoxProductKey;

        public frmProductKey()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OK starts disabled and is the AcceptButton. Cancel is the CancelButton with DialogResult
        /// Cancel, and the read-only rich text box detects URLs and raises LinkClicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.edtProductKey = new System.Windows.Forms.TextBox();
            this.btnOK = new ZenmeBex.LorvirelButton();
            this.btnCancel = new ZenmeBex.LorvirelButton();
            this.btnDemo = new ZenmeBex.LorvirelButton();
            this.richTextBoxProductKey = new RichTextBoxLinks.RichTextBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = OSHAMgr.Properties.Resources.ProductKey;
            this.pictureBox1.Location = new System.Drawing.Point(360, -8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(217, 297);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // edtProductKey
            // 
            this.edtProductKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.edtProductKey.Location = new System.Drawing.Point(8, 222);
            this.edtProductKey.Name = "edtProductKey";
            this.edtProductKey.Size = new System.Drawing.Size(233, 20);
            this.edtProductKey.TabIndex = 2;
            this.edtProductKey.TextChanged += new System.EventHandler(this.edtProductKey_TextChanged);
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = OSHAMgr.Properties.Resources.Button;
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.BackgroundImagePressed = OSHAMgr.Properties.Resources.ButtonDown;
            this.btnOK.Enabled = false;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(8, 262);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(89, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.WetherRecover = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = OSHAMgr.Properties.Resources.Button;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.BackgroundImagePressed = OSHAMgr.Properties.Resources.ButtonDown;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btnCancel.Location = new System.Drawing.Point(264, 263);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WetherRecover = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDemo
            // 
            this.btnDemo.BackgroundImage = OSHAMgr.Properties.Resources.Button;
            this.btnDemo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDemo.BackgroundImagePressed = OSHAMgr.Properties.Resources.ButtonDown;
            this.btnDemo.FlatAppearance.BorderSize = 0;
            this.btnDemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btnDemo.Location = new System.Drawing.Point(120, 263);
            this.btnDemo.Name = "btnDemo";
            this.btnDemo.Size = new System.Drawing.Size(121, 25);
            this.btnDemo.TabIndex = 6;
            this.btnDemo.Text = "Continue In &Demo";
            this.btnDemo.UseVisualStyleBackColor = true;
            this.btnDemo.WetherRecover = true;
            this.btnDemo.Click += new System.EventHandler(this.btnDemo_Click);
            // 
            // richTextBoxProductKey
            // 
            this.richTextBoxProductKey.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxProductKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxProductKey.DetectUrls = true;
            this.richTextBoxProductKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.richTextBoxProductKey.Location = new System.Drawing.Point(8, 8);
            this.richTextBoxProductKey.Name = "richTextBoxProductKey";
            this.richTextBoxProductKey.ReadOnly = true;
            this.richTextBoxProductKey.Size = new System.Drawing.Size(345, 179);
            this.richTextBoxProductKey.TabIndex = 7;
            this.richTextBoxProductKey.Text = "";
            this.richTextBoxProductKey.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBoxProductKey_LinkClicked);
            // 
            // frmProductKey
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(587, 300);
            this.Controls.Add(this.richTextBoxProductKey);
            this.Controls.Add(this.btnDemo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.edtProductKey);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductKey";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enter product key for OSHA Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProductKey_FormClosing);
            this.Load += new System.EventHandler(this.frmProductKey_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Prefills the key box; a non-empty value also enables OK through the TextChanged handler.
        /// </summary>
        public void setKey(System.String sKey)
        {
            edtProductKey.Text = sKey;
        }
        private void frmProductKey_Load(object sender, EventArgs e)
        {
          LoadRichTextBox(OSHAMgr.ShareLib.Util.License);  
         this.bInDemo = OSHAMgr.ShareLib.Util.License.Demo;
         // Compares ExpireDate with today directly instead of reading License.Expired, which is
         // what LoadRichTextBox uses for its message.
         this.bDemoExpired =
             OSHAMgr.ShareLib.Util.License.Demo &&
             OSHAMgr.ShareLib.Util.License.ExpireDate < DateTime.Today;        
        }
        private void btnDemo_Click(object sender, EventArgs e)
        {          
            // An expired demo still closes with OK after the notice.
            if(bDemoExpired)
            {
                MessageBox.Show("Your demo period has expired.\r\nyou will still be " +
                    " able to access your data, but no updates will be allowed.", ConstantValue.C_AppTitle);
            }
            this.DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Takes one of three paths. An empty key, once confirmed, is turned into "DEMO"; "DEMO" in
        /// any letter case starts demo mode; anything else is checked by ValidKey and, if accepted,
        /// stored as a full license.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
       {
          DataRow row = null;
          System.String Key;
          System.String Major;
          DataRow[] foundRows;
          Boolean Demo = false;

          // Finds the rows whose major version matches the table's first row; only foundRows[0] is
          // ever edited.
          Major = this.licenseTable.Rows[0]["MajorVersion"].ToString();
          foundRows = this.licenseTable.Select("MajorVersion=" + Major);
          
          Key = this.edtProductKey.Text.Trim();

            if (Key.Length == 0)
            {
                if (MessageBox.Show("Do you want to run this program as a Demo?",
                    "Confirm", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                if (foundRows.Length > 0)
                {
                    row = foundRows[0];
                    // Demo holds the ValidLicense column here. Only a row without a valid license
                    // that is already in demo mode short-cuts to btnDemo_Click, which may warn
                    // about expiry and then closes with OK.
                    if (row["ValidLicense"] != DBNull.Value)
                    {
                        Demo = Convert.ToBoolean(row["ValidLicense"]);
                    }
                    if ((Demo == false) && (row["DemoMode"] != DBNull.Value))
                    {
                        if (Convert.ToBoolean(row["DemoMode"].ToString()))
                        {
                            //already in demo
                            this.btnDemo_Click(null, null);
                            return;
                        }
                    }


                }
                // Falls through to the DEMO branch below, so an empty key and a typed "demo" are
                // handled alike.
                Key = "DEMO";
                this.bInDemo = true;
            }

          if (Key.ToUpper().Equals("DEMO"))
          {                  
              if (foundRows.Length > 0)
             {
                row = foundRows[0];
                // Demo fields are written only when DemoMode is null or true; a row with DemoMode
                // false is left as it is, yet the dialog still closes with OK in demo. DemoEnd is
                // today plus 30 days.
                if ((row["DemoMode"] == DBNull.Value)||(Convert.ToBoolean(row["DemoMode"].ToString())))
                {
                    row.BeginEdit();
              
                    row["DemoMode"] = true;
                    row["DemoStart"] = DateTime.Now.Date;
                    row["ValidLicense"] = false;
                    row["DemoEnd"] = DateTime.Now.Date.AddDays(30).Date;
                  
                    row.EndEdit();
                    licenseTable.AcceptChanges();
                    // The file path is the OSHA folder, then \Data\, then the configured data
                    // source name; the entire data set is written there, not just the license
                    // table.
                    System.String Filename = Util.getOSHAPath()+
                  "\\Data\\" + ConstantValue.cDataSourceName;


                    XmlToDataSet ds = new XmlToDataSet();
                    ds.SaveXml(this.OSHADataSet, Filename);
              
              }
        }


            bInDemo = true;
            this.DialogResult = DialogResult.OK;
            return;
        }

            // Re-reads the box and removes spaces, so a key typed in spaced groups can still pass
            // the 32-character length check.
            Key = edtProductKey.Text.Trim();
             Key = Util.StripSpaces(Key);
            
            if (!this.ValidKey(Key))
            {
                // With nTries starting at 1, the first failure raises it to 2 and the second to 3;
                // the third sees 3 > 2 and cancels the dialog.
                if (nTries > 2)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    nTries++;
                    MessageBox.Show("The entered product key was not valid,please try again.",
                        "Registration", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    edtProductKey.Focus();
                    edtProductKey.Select();
                }

                // Every rejected key leaves the caller in demo state, whether the dialog stays
                // open or closes.
                bInDemo = true;
                return;
            }


            Major = licenseTable.Rows[0]["MajorVersion"].ToString();
                foundRows = licenseTable.Select("MajorVersion=" + Major);

               // Requires at least one row for that major version, since foundRows[0] is indexed
               // without a check.
               row = foundRows[0];                  


                row.BeginEdit();

                row["ValidLicense"] = true;
                row["LicenseStart"] = DateTime.Now;
                row["DemoMode"] = false;
                // Stores the text as typed (trimmed, spaces kept), not the space-stripped string
                // that was validated.
                row["LicenseKey"] = edtProductKey.Text.Trim();

                row.EndEdit();
                licenseTable.AcceptChanges();
                System.String _Filename = Util.getOSHAPath()+
              "\\Data\\" + ConstantValue.cDataSourceName;


                XmlToDataSet _ds = new XmlToDataSet();
                _ds.SaveXml(this.OSHADataSet, _Filename);

                MessageBox.Show("Thank you for purchasing Lorvirel OSHA Manager",ConstantValue.C_AppTitle);
            



                // ValidKey set License.Demo to false, so this normally clears bInDemo.
                bInDemo = Util.License.Demo;
    
            this.DialogResult = DialogResult.OK;

        }
        /// <summary>
        /// Returns true only for a 32-character key whose decrypted text has "04OSH" at index 6, a
        /// major-version digit equal to the running program's, and an expiry after today. Any key
        /// that reaches the version check updates ExpireDate, Expired, Demo and Source on
        /// Util.License, even when it is then rejected.
        /// </summary>
        public Boolean ValidKey(System.String key)
        {
            // Major version of the running executable, compared with the digit held in the key.
            System.String SMajor = Util.GetMajorVersion(Application.ExecutablePath);
            Boolean ret = true;
            if (key.Length != 32)
            {
                ret = false;
                return ret;
            }

            StringBuilder key21 = new StringBuilder();
            key21.Append(key);
            String foo = System.String.Empty;
            try
            {
                if (key21.ToString() != "")
                {
                    foo = EncryptDecryptRegistrationKey.Decrypt(key);
                }
                // An empty result only sets ret to false. The Substring calls below then throw on
                // the short string, and the catch returns false.
                if (foo.Length == 0)
                {
                    ret = false;
                }

                System.String keycode = EncryptDecryptRegistrationKey.Decrypt(key);
                if (keycode.Substring(6, 5).Equals("04OSH"))
                {
                    // The digit at index 13 is the key's major version, and the two digits at
                    // index 11 are added to 2000: a value of 15 gives the year 2015, expiring on
                    // 31 December of that year.
                    Int32 KeyMajorVer = Convert.ToInt32(keycode.Substring(13, 1));
                    Int16 derivedYear = Convert.ToInt16(keycode.Substring(11, 2));
                    Int16 Yearint = (Int16)(derivedYear + 2000);
                    DateTime expireDateTime = new DateTime(Yearint, 12, 31);
                    Int32 nMajor = Convert.ToInt32(SMajor);
                    // The check is strictly greater than today, so on the expiry day itself the
                    // two dates are equal and the key is rejected.
                    Boolean ValidLicense = ((nMajor == KeyMajorVer) && (expireDateTime > (DateTime.Today)));

                    OSHAMgr.ShareLib.Util.License.ExpireDate = expireDateTime;
                    OSHAMgr.ShareLib.Util.License.Expired = (DateTime.Today > expireDateTime);
                    OSHAMgr.ShareLib.Util.License.Demo = false;
                    OSHAMgr.ShareLib.Util.License.Source = OSHAMgr.ShareLib.Util.LicenseSource.None;
                    // The character at index 5 picks the license source; any letter other than R,
                    // G or H leaves Source as None.
                    System.String type = keycode.Substring(5, 1);
                    if (type == "R")
                    {
                        OSHAMgr.ShareLib.Util.License.Source = OSHAMgr.ShareLib.Util.LicenseSource.Reseller;
                    }
                    if (type == "G")
                    {
                        OSHAMgr.ShareLib.Util.License.Source = OSHAMgr.ShareLib.Util.LicenseSource.ElraTix;
                    }
                    if (type == "H")
                    {
                        OSHAMgr.ShareLib.Util.License.Source = OSHAMgr.ShareLib.Util.LicenseSource.RalnoVia;
                    }
                    if (!ValidLicense)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                return ret;
            }
            catch
            {
                ret = false;
                return ret;
            }
        }


        private void frmProductKey_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }

        private void richTextBoxProductKey_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Keeps the part after the first '#', or the whole text when there is none because
            // IndexOf returns -1, and passes it to Process.Start.
            string linkText = e.LinkText.Substring(e.LinkText.IndexOf("#") + 1);
          
            //open the link in browser     
            Process.Start(linkText); 
        }
        private void LoadRichTextBox(LicenseInfo license)
        {
            if (license.Demo)
            {
                if (license.Expired)
                {
                    richTextBoxProductKey.Text = "Welcome to @@TITLE@@\r\nWarning this DEMO license expired on @@DATE@@. To purchase an annual license visit @@LINK@@.\r\nOR\r\nPlease enter the 32 digit Product Key provided in the Email you received after your order was processed or on step 4 of the installation guide included within the product packaging.";
                    // An expired demo can no longer continue in demo mode, and Cancel is hidden
                    // for any demo, leaving key entry as the only choice.
                    btnDemo.Enabled = false;
                }
                else
                    richTextBoxProductKey.Text = "Welcome to @@TITLE@@\r\nWarning this DEMO license expires on @@DATE@@. To purchase an annual license visit @@LINK@@.\r\nOR\r\nPlease enter the 32 digit Product Key provided in the Email you received after your order was processed or on step 4 of the installation guide included within the product packaging.";
                btnCancel.Visible = false;
            }
            else
            {
                if (license.Expired)
                    richTextBoxProductKey.Text = "Welcome to @@TITLE@@\r\nWarning this annual license expired on @@DATE@@. To purchase an annual license visit @@LINK@@.\r\nOR\r\nPlease enter the 32 digit Product Key provided in the Email you received after your order was processed or on step 4 of the installation guide included within the product packaging.";
                else
                    richTextBoxProductKey.Text = "Welcome to @@TITLE@@\r\nWarning this annual license expires on @@DATE@@. To purchase an annual license visit @@LINK@@.\r\nOR\r\nPlease enter the 32 digit Product Key provided in the Email you received after your order was processed or on step 4 of the installation guide included within the product packaging.";
                // For a paid license the Demo button is hidden and Cancel is moved into its place.
                btnCancel.Left = btnDemo.Left;
                btnDemo.Visible = false;
            }

            // The link text is the source enum's name, except for Reseller, which shows a fixed
            // display text.
            string sSource = OSHAMgr.ShareLib.Util.License.Source.ToString();
            if (OSHAMgr.ShareLib.Util.License.Source == OSHAMgr.ShareLib.Util.LicenseSource.Reseller)
                sSource = "LorvirelSoftware.example";

            ReplaceText("@@TITLE@@", ConstantValue.C_AppTitle, "");
            // The date is shown as month/day/four-digit year.
            ReplaceText("@@DATE@@", OSHAMgr.ShareLib.Util.License.ExpireDate.ToString("MM/dd/yyyy"), "");
            // With Source None the URL is empty, so the word "None" is inserted as plain text
            // rather than as a link.
            ReplaceText("@@LINK@@", sSource, GetLinkUrl(OSHAMgr.ShareLib.Util.License.Source));
        }
        /// <summary>
        /// Maps a license source to its renewal page; None and any unlisted value give an empty
        /// string, which ReplaceText treats as no link.
        /// </summary>
        private string GetLinkUrl(OSHAMgr.ShareLib.Util.LicenseSource source)
        {
            switch (source)
            {
                case Util.LicenseSource.ElraTix:
                    return "http://www.elratix.example/products/renewal.aspx";
                case Util.LicenseSource.RalnoVia:
                    return "http://ralnovia.example/offers/renewal.aspx";
                case Util.LicenseSource.Reseller:
                    return "http://www.lorvirelsoftware.example/where_to_buy.aspx";
                case Util.LicenseSource.None:
                    return "";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Replaces only the first occurrence of tag, and a missing tag leaves the text unchanged.
        /// A non-empty link makes the value a clickable link through InsertLink; otherwise the
        /// selected text is overwritten with plain text.
        /// </summary>
        private void ReplaceText(String tag, String value, String link)
        {
            int found = richTextBoxProductKey.Find(tag);
            if (found > -1)
            {
                richTextBoxProductKey.SelectionStart = found;
                richTextBoxProductKey.SelectionLength = tag.Length;

                if (link.Length > 0)
                {
                    richTextBoxProductKey.InsertLink(value, link);
                }
                else
                    richTextBoxProductKey.SelectedText = value;
            }
        }
        private void edtProductKey_TextChanged(object sender, EventArgs e)
        {
            // Whitespace alone enables OK; btnOK_Click then trims it to an empty key and offers
            // demo mode.
            btnOK.Enabled = (edtProductKey.Text.Length > 0);
        }
      }
}

/*
 * Edits the single establishment record kept in the memEstablishment table of a DataSet the caller
 * supplies. Load copies the first row, if any, into the text boxes. Save writes the boxes back
 * into a new row when the table is empty, or into row 0 otherwise, then writes the whole DataSet
 * as XML under sPath. The State and ZIP boxes filter keystrokes and, on each change or loss of
 * focus, call helpers on a temporary frmMain. Each close runs a completeness check that only
 * warns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OSHAMgr.ShareLib;

namespace OSHAMgr
{
    public partial class frmCompany : Form
    {
        /// <summary>
        /// The caller must fill this with a table named memEstablishment before the form loads.
        /// Load and Save look the table up by name, so without it they hit a null table at the Rows
        /// access.
        /// </summary>
        public DataSet OSHADataSet =new DataSet();
        /// <summary>
        /// Overwritten in Load by Util.getOSHAPath(). Save appends \Data\ and
        /// ConstantValue.cDataSourceName to build the XML file path.
        /// </summary>
        public string sPath = "";
        public frmCompany()
        {
            InitializeComponent();           
        }

        /// <summary>
        /// Keeps the table at one row: an empty table gets a new row, otherwise only Rows[0] is
        /// overwritten and any later rows are left alone.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
             #region DataRow Info 
            DataTable memEstablishment = OSHADataSet.Tables["memEstablishment"];

            DataRow aRow =null;

            if (memEstablishment.Rows .Count == 0)
            {
                aRow= memEstablishment.NewRow();

                aRow["Name"] = edtEstablishmentName.Text.ToString();
                aRow["Address"] = edtStreet.Text.ToString();
                aRow["State"] = edtState.Text.ToString();
                aRow["City"] = edtCity.Text.ToString();
                aRow["PostalCode"] = edtZip.Text.ToString();
                aRow["IndustryDescription"] = edtIndustryDescription.Text.ToString();
                aRow["SIC"] = edtSIC.Text.ToString();
                aRow["NAICS"] = edtNAICS.Text.ToString();

                memEstablishment.Rows.Add(aRow);
                memEstablishment.AcceptChanges();

                XmlToDataSet aXml = new XmlToDataSet();
                aXml.SaveXml(OSHADataSet, sPath + @"\Data\" + ConstantValue.cDataSourceName);
            }
            else 
            {
                aRow = memEstablishment .Rows [0];

                aRow.BeginEdit();
                aRow["Name"] = edtEstablishmentName.Text.ToString();
                aRow["Address"] = edtStreet.Text.ToString();
                aRow["State"] = edtState.Text.ToString();
                aRow["City"] = edtCity.Text.ToString();
                aRow["PostalCode"] = edtZip.Text.ToString();
                aRow["IndustryDescription"] = edtIndustryDescription.Text.ToString();
                aRow["SIC"] = edtSIC.Text.ToString();
                aRow["NAICS"] = edtNAICS.Text.ToString();
                aRow.EndEdit();
                memEstablishment.AcceptChanges();

                XmlToDataSet xml = new XmlToDataSet();
                xml.SaveXml(OSHADataSet, sPath + @"\Data\" + ConstantValue.cDataSourceName);
            }
            #endregion

            // Close raises frmCompany_FormClosing, so saving with blank boxes still shows the
            // warning after the data is written.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmCompany_Load(object sender, EventArgs e)
        {
            // Set here rather than in the constructor, so any value assigned before the form is
            // shown is replaced.
            sPath = Util.getOSHAPath();
            #region DataRow Info
            DataTable memEstablishment = OSHADataSet.Tables["memEstablishment"];
            DataRow aRow = null;
            if (memEstablishment.Rows.Count > 0)
            {
                aRow = memEstablishment.Rows[0];

                edtEstablishmentName.Text = aRow["Name"].ToString();
                edtStreet.Text = aRow["Address"].ToString();
                // Assigning Text raises edtState_TextChanged, and two lines down
                // edtZip_TextChanged, so stored values go through the same handlers as typed ones.
                edtState.Text = aRow["State"].ToString();
                edtCity.Text = aRow["City"].ToString();
                edtZip.Text = aRow["PostalCode"].ToString();
                edtIndustryDescription.Text = aRow["IndustryDescription"].ToString();
                edtSIC.Text = aRow["SIC"].ToString();
                edtNAICS.Text = aRow["NAICS"].ToString();
            }
            #endregion
        }

        /// <summary>
        /// Only warns: e.Cancel is never set, so the form closes once the message is dismissed.
        /// </summary>
        private void frmCompany_FormClosing(object sender, FormClosingEventArgs e)
        {          
            // && binds tighter than ||, so SIC and NAICS count as missing only when both are
            // blank. For example, SIC "3715" with an empty NAICS passes, while every other box
            // must be filled on its own.
            if (edtEstablishmentName.Text.ToString().Length == 0 || edtStreet.Text.ToString().Length == 0 || edtState.Text.ToString().Length == 0
               || edtCity.Text.ToString().Length == 0 || edtZip.Text.ToString().Length == 0 || edtIndustryDescription.Text.ToString().Length == 0
               || edtSIC.Text.ToString().Length == 0 && edtNAICS.Text.ToString().Length == 0)
            {
                MessageBox.Show("Not all your information has been entered.\r\nYou can always come back "
                                + "to this screen by selecting Edit / Establishment Information from the menu bar.",
                                "Contoso OSHA Manager", MessageBoxButtons.OK);
            }
        }

        private void edtZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            // MaxLength is set on each keypress rather than in the designer, capping the box at 10
            // characters.
            edtZip.MaxLength = 10;
            // Codes 48 to 57 are '0' to '9' and 8 is Backspace; any other key is swallowed, so a
            // hyphen cannot be typed. Pasted text does not pass through KeyPress.
            if (Convert.ToInt32(e.KeyChar) < 48 || Convert.ToInt32(e.KeyChar) > 57)//0-9
            {
                if (Convert.ToInt32(e.KeyChar) != 8)
                {
                    e.Handled = true;
                }
            }

           
        }

        private void edtZip_Leave(object sender, EventArgs e)
        {
            // A new frmMain is built only to reach its helper methods; this instance is never
            // shown, and it is disposed after the call.
            using (frmMain m = new frmMain())
                m.isFormatRight(edtZip, "PostCode");
        }

        /// <summary>
        /// Runs on every change, including the assignment in frmCompany_Load, and builds and
        /// disposes a new frmMain each time.
        /// </summary>
        private void edtZip_TextChanged(object sender, EventArgs e)
        {
            using (frmMain m = new frmMain())
                m.auto_Generate(edtZip,"zip");
        }

        private void edtState_KeyPress(object sender, KeyPressEventArgs e)
        {
            edtState.MaxLength = 2;
            // Digits, '.' and Backspace fall into the empty first branch and get through. Only B,
            // b, Q and q are swallowed; every other character also passes.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8) ;
            else if (e.KeyChar == 'B' || e.KeyChar == 'b' || e.KeyChar == 'Q' || e.KeyChar == 'q') e.Handled = true;

          
        }

        private void edtState_Leave(object sender, EventArgs e)
        {
            using (frmMain m = new frmMain())
                m.isFormatRight(edtState, "State");
        }

        /// <summary>
        /// Only a one-character entry is looked up; any other length is upper-cased, with the caret
        /// placed after the second character.
        /// </summary>
        private void edtState_TextChanged(object sender, EventArgs e)
        {
            frmMain f=new frmMain();
            // Substring(5) strips the five-character "state" prefix, so typing "c" gives "stateC"
            // and the letter "C". The key is built once, so later checks test the typed letter
            // even if generateStateKey changes the box.
            string  strKeyName="state" + edtState.Text.ToString().ToUpper ();

            if (edtState.Text.Length == 1)
            { 
                // The letters differ, so at most one branch matches. A letter found in
                // allStateName that has no branch here keeps the text as typed.
                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("L"))
                    f.generateStateKey(f.stateL, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("A"))
                    f.generateStateKey(f.stateA, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("C"))
                    f.generateStateKey(f.stateC, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("D"))
                    f.generateStateKey(f.stateD, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("F"))
                    f.generateStateKey(f.stateF, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("G"))
                    f.generateStateKey(f.stateG, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("H"))
                    f.generateStateKey(f.stateH, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("I"))
                    f.generateStateKey(f.stateI, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("K"))
                    f.generateStateKey(f.stateK, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("M"))
                    f.generateStateKey(f.stateM, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("N"))
                    f.generateStateKey(f.stateN, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("O"))
                    f.generateStateKey(f.stateO, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("P"))
                    f.generateStateKey(f.stateP, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("R"))
                    f.generateStateKey(f.stateR, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("S"))
                    f.generateStateKey(f.stateS, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("T"))
                    f.generateStateKey(f.stateT, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("U"))
                    f.generateStateKey(f.stateU, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("V"))
                    f.generateStateKey(f.stateV, edtState);

                if (f.existInNames(strKeyName, f.allStateName) && strKeyName.Substring(5).Equals("W"))
                    f.generateStateKey(f.stateW, edtState);

                // Each early return disposes f itself, because it skips the Dispose at the end.
                // Setting "AE" re-enters this handler with two characters, so it takes the
                // upper-casing branch.
                if (!f.existInNames(strKeyName, f.allStateName))
                {
                    // "e" in either case becomes "AE".
                    if (edtState.Text.ToString().ToUpper().Equals("E"))//find stateAE
                    {
                        f.Dispose();
                        edtState.Text = "AE";
                        return;
                    }

                    f.Dispose();
                    edtState.Text = null;
                    return;
                }
            }
            else
            {
                edtState.Text  = edtState.Text.ToString().ToUpper();
                // Replacing Text moves the caret, so Select(2, 0) puts it back at the end of a
                // two-letter code.
                edtState.Select(2, 0);
            }
            f.Dispose();


        }

        private void edtStreet_TextChanged(object sender, EventArgs e)
        {
          

        }

       
       
      
     
    }
}

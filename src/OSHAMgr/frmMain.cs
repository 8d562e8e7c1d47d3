using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using OSHAMgr.ShareLib;

namespace OSHAMgr
{
    public partial class frmMain : Form
    {
        public DataSet OSHADataSet;

        /// <summary>
        /// The names of the per-letter arrays below; frmCompany looks a typed letter up here as
        /// "state" + the letter.
        /// </summary>
        public string[] allStateName = { "stateA", "stateC", "stateD", "stateF", "stateG", "stateH", "stateI", "stateK", "stateL", "stateM",
                                         "stateN", "stateO", "stateP", "stateR", "stateS", "stateT", "stateU", "stateV", "stateW" };
        // US postal abbreviations by first letter: states, DC, territories and the military.
        // The first of each is what a typed letter becomes.
        public string[] stateA = { "AL", "AK", "AZ", "AR", "AS", "AA", "AE", "AP" };
        public string[] stateC = { "CA", "CO", "CT" };
        public string[] stateD = { "DE", "DC" };
        public string[] stateF = { "FL", "FM" };
        public string[] stateG = { "GA", "GU" };
        public string[] stateH = { "HI" };
        public string[] stateI = { "ID", "IL", "IN", "IA" };
        public string[] stateK = { "KS", "KY" };
        public string[] stateL = { "LA" };
        public string[] stateM = { "ME", "MD", "MA", "MI", "MN", "MS", "MO", "MT", "MH", "MP" };
        public string[] stateN = { "NE", "NV", "NH", "NJ", "NM", "NY", "NC", "ND" };
        public string[] stateO = { "OH", "OK", "OR" };
        public string[] stateP = { "PA", "PR", "PW" };
        public string[] stateR = { "RI" };
        public string[] stateS = { "SC", "SD" };
        public string[] stateT = { "TN", "TX" };
        public string[] stateU = { "UT" };
        public string[] stateV = { "VT", "VA", "VI" };
        public string[] stateW = { "WA", "WV", "WI", "WY" };

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// While the start runs, this window decides itself whether the program ends: a start
        /// dialog that calls Application.Exit (the forgot-password page does) would otherwise
        /// dispose it under its own Load, and under Mono the program would then never end.
        /// </summary>
        private bool starting;

        private string DataFile
        {
            get { return Util.getOSHAPath() + "\\Data\\" + ConstantValue.cDataSourceName; }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            frmDisclaimer splash = new frmDisclaimer();
            splash.bSplash = true;
            splash.Show();
            Application.DoEvents();
            LoadData();
            splash.Close();

            // Each check ends the program when the user does not get past it.
            starting = true;
            bool passed = CheckLicense() && CheckLogin();
            starting = false;
            if (!passed)
            {
                // A dialog that disposes itself while it is shown leaves this window disabled
                // under Mono, and a disabled window does not close.
                Enabled = true;
                Close();
            }
        }

        /// <summary>
        /// Reads the data file; on the first start it is made from the template in the program's
        /// Data folder.
        /// </summary>
        private void LoadData()
        {
            string dataFile = DataFile;
            if (File.Exists(dataFile))
            {
                OSHADataSet = new XmlToDataSet().Load(dataFile);
            }
            else
            {
                OSHADataSet = new DataSet();
                OSHADataSet.ReadXml(Application.StartupPath + "\\Data\\OSHA_Data.xml");
                Directory.CreateDirectory(Util.getOSHAPath() + "\\Data");
                new XmlToDataSet().SaveXml(OSHADataSet, dataFile);
            }
        }

        private bool CheckLicense()
        {
            frmProductKey productKey = new frmProductKey();
            if (!FillLicense(productKey) && ShowProductKey(productKey) != DialogResult.OK)
            {
                return false;
            }
            Util.ShowExpiringMessage(Util.License);
            return true;
        }

        /// <summary>
        /// Fills Util.License from the memLicense row; true when the row holds a valid key.
        /// </summary>
        private bool FillLicense(frmProductKey productKey)
        {
            DataRow license = OSHADataSet.Tables["memLicense"].Rows[0];
            bool validKey = false;
            if (license["ValidLicense"] != DBNull.Value && Convert.ToBoolean(license["ValidLicense"]))
            {
                // ValidKey fills Util.License from the key.
                validKey = productKey.ValidKey(license["LicenseKey"].ToString());
            }
            else if (license["DemoMode"] != DBNull.Value && Convert.ToBoolean(license["DemoMode"]))
            {
                Util.License.Demo = true;
                Util.License.ExpireDate = Convert.ToDateTime(license["DemoEnd"]);
                Util.License.Expired = Util.License.ExpireDate < DateTime.Today;
            }
            return validKey;
        }

        /// <summary>
        /// Shows the product-key dialog; after OK, Util.License follows what the dialog wrote.
        /// </summary>
        private DialogResult ShowProductKey(frmProductKey productKey)
        {
            productKey.OSHADataSet = OSHADataSet;
            productKey.licenseTable = OSHADataSet.Tables["memLicense"];
            DialogResult result = productKey.ShowDialog();
            if (result == DialogResult.OK)
            {
                FillLicense(productKey);
            }
            return result;
        }

        private bool CheckLogin()
        {
            DataRow establishment = OSHADataSet.Tables["memEstablishment"].Rows[0];
            if (establishment["ShowLogin"] != DBNull.Value && Convert.ToBoolean(establishment["ShowLogin"]))
            {
                frmDisclaimer login = new frmDisclaimer();
                login.bLogin = true;
                login.dsOSHADataSet = OSHADataSet;
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
            }

            if (establishment["ShowDisclaimer"] == DBNull.Value || Convert.ToBoolean(establishment["ShowDisclaimer"]))
            {
                frmDisclaimer disclaimer = new frmDisclaimer();
                disclaimer.dsOSHADataSet = OSHADataSet;
                return disclaimer.ShowDialog() == DialogResult.OK;
            }
            return true;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = starting;
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuEstablishment_Click(object sender, EventArgs e)
        {
            using (frmCompany company = new frmCompany())
            {
                company.OSHADataSet = OSHADataSet;
                company.ShowDialog();
            }
        }

        private void mnuSetPassword_Click(object sender, EventArgs e)
        {
            // An empty answer turns the login off.
            string password = Interaction.InputBox("New password (leave empty for none):", ConstantValue.C_AppTitle, "");
            DataRow establishment = OSHADataSet.Tables["memEstablishment"].Rows[0];
            establishment["Login"] = password;
            establishment["ShowLogin"] = password.Length > 0;
            OSHADataSet.AcceptChanges();
            new XmlToDataSet().SaveXml(OSHADataSet, DataFile);
        }

        private void mnuAverageEmployees_Click(object sender, EventArgs e)
        {
            ShowCalc(0);
        }

        private void mnuTotalHours_Click(object sender, EventArgs e)
        {
            ShowCalc(1);
        }

        /// <summary>
        /// Opens the worksheet page for the previous calendar year.
        /// </summary>
        private void ShowCalc(int page)
        {
            using (frmCalc calc = new frmCalc())
            {
                calc.OSHASet = OSHADataSet;
                calc.sYear = (DateTime.Today.Year - 1).ToString();
                calc.PageIndex = page;
                calc.ShowDialog();
            }
        }

        private void mnuData_Click(object sender, EventArgs e)
        {
            using (frmDataView dataView = new frmDataView())
            {
                dataView.ShowDialog();
            }
        }

        private void mnuProductKey_Click(object sender, EventArgs e)
        {
            ShowProductKey(new frmProductKey());
        }

        public bool existInNames(string name, string[] names)
        {
            return Array.IndexOf(names, name) >= 0;
        }

        /// <summary>
        /// Puts the letter's first abbreviation in the box with its second letter selected, so the
        /// next key typed keeps or replaces it.
        /// </summary>
        public void generateStateKey(string[] states, TextBox box)
        {
            box.Text = states[0];
            box.Select(1, 1);
        }

        /// <summary>
        /// Checks a "State" or "PostCode" box, which may also be empty, and warns with the
        /// expected form when it is wrong.
        /// </summary>
        public bool isFormatRight(TextBox box, string kind)
        {
            string text = box.Text;
            bool right = true;
            string warning = "";
            if (kind == "State")
            {
                right = text.Length == 0;
                foreach (string name in allStateName)
                {
                    right = right || existInNames(text, (string[])GetType().GetField(name).GetValue(this));
                }
                warning = "Please enter the state as its two-letter postal abbreviation, e.g. NY.";
            }
            else if (kind == "PostCode")
            {
                right = text.Length == 0 || Regex.IsMatch(text, "^[0-9]{5}(-[0-9]{4})?$");
                warning = "Please enter the ZIP code as 12345 or 12345-6789.";
            }

            if (!right)
            {
                MessageBox.Show(warning, ConstantValue.C_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return right;
        }

        /// <summary>
        /// For "zip": a sixth digit typed after five gets '-' put before it.
        /// </summary>
        public void auto_Generate(TextBox box, string kind)
        {
            if (kind == "zip" && box.Text.Length == 6 && box.Text.IndexOf('-') < 0)
            {
                box.Text = box.Text.Substring(0, 5) + "-" + box.Text.Substring(5);
                box.Select(box.Text.Length, 0);
            }
        }
    }
}

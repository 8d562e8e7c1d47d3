/*
 * Shows two grids, GridEvent above GridCases, both set up by InitializeComponent.
 */
using System.Windows.Forms;

namespace OSHAMgr
{
    public partial class frmDataView : Form
    {
        public frmDataView()
        {
            InitializeComponent();
        }

        private void GridEvent_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}

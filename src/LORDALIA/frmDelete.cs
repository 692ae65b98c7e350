using System.Windows.Forms;

namespace LORDALIA
{
    public class frmDelete : Form
    {
        internal bool DeletePermanent;
    }
}

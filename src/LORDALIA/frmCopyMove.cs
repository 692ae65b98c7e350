using System.Windows.Forms;

namespace LORDALIA
{
    public class frmCopyMove : Form
    {
        internal string txtLocation;
        internal bool MoveFiles;
    }
}

using System.Windows.Forms;

namespace RenraTro
{
    public class frmSendApplication : Form
    {
        public frmSendApplication(ZAC.ZACFile zacFile)
        {
        }
    }
}

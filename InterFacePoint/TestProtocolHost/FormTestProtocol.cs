/*
 * A window whose only control is a TestProtocol that fills its client area.
 */
using System.Windows.Forms;

namespace InterFacePoint
{
    public partial class FormTestProtocol : Form
    {
        public FormTestProtocol()
        {
            InitializeComponent();
        }
    }
}

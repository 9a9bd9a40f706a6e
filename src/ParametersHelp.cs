/*
 * A fixed dialog whose read-only text explains the run parameters field.
 */
using System.Windows.Forms;

namespace DotNetHelper
{
    public partial class ParametersHelp : Form
    {
        public ParametersHelp()
        {
            InitializeComponent();
        }
    }
}

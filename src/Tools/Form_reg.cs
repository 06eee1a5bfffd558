/*
 * A dialog laid out by its designer part; callers read tb_name, tb_tel and tb_org.
 */
using System.Windows.Forms;

namespace beltatro.Tools
{
    public partial class Form_reg : Form
    {
        public Form_reg()
        {
            InitializeComponent();
        }
    }
}

/*
 * A centered window filled entirely by one UserControl_biaozhun.
 */
using System.Windows.Forms;

namespace beltatro.Compare
{
    public partial class Form_biaozhun : Form
    {
        public Form_biaozhun()
        {
            InitializeComponent();
        }
    }
}

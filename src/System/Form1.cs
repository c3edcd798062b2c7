/*
 * Empty form whose constructor only builds its designer layout.
 */
using System.Windows.Forms;

namespace MELROZA
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            this.InitializeComponent();
        }
    }
}

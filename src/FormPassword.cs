using System;
using System.Windows.Forms;

namespace PelleRio
{
    /// <summary>
    /// Asks for a board's authorization key. authkey is the text typed when OK is pressed, and
    /// null when the box is cancelled or closed; the caller checks its length.
    /// </summary>
    public partial class FormPassword : Form
    {
        public string authkey;

        public FormPassword()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            authkey = textBoxKey.Text;
            Close();
        }
    }
}

using System.Windows.Forms;

namespace DockSample
{
    /// <summary>
    /// Dialog of the emailing preferences, kept in the settings.
    /// </summary>
    public partial class EmailOptions : Form
    {
        public EmailOptions()
        {
            InitializeComponent();
            txtEmailTo.Text = PreviewSetting.EmailTo;
        }

        /// <summary>
        /// OK keeps the changes, anything else drops them.
        /// </summary>
        private void EmailOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                PreviewSetting.EmailTo = txtEmailTo.Text;
            else
                txtEmailTo.Text = PreviewSetting.EmailTo;
        }
    }
}

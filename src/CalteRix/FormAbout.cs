/*
 * Shows a fixed-size about dialog whose text is filled in when it appears, with the red trial
 * notice visible only when FormMain reports no license; the OK button closes it.
 */
using System;
using System.Windows.Forms;
using Source;
namespace CalteRix
{
    /// <summary>
    /// View about VCAT Configuration Tools message
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            UI_Initialize();
        }

        private void UI_Initialize()
        {
            // The form's cursor turns to a hand while the pointer is over OK and returns to the
            // default when the pointer leaves.
            buttonOK.MouseEnter += new EventHandler(Coursor_MouseEnter);
            buttonOK.MouseLeave += new EventHandler(Coursor_MouseLeave);
        }

        public void Coursor_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Coursor_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormAbout_Shown(object sender, EventArgs e)
        {
            // Read on Shown, not in the constructor, so the license flag and version string are
            // taken when the dialog actually appears.
            labelVersionInfo.Visible = !FormMain.IsLicensed;
            labelDescription.Text = FormMain.UtilityVersion;
            labelDescription.Text += "\r\nCopyright(C) 2019 by Taltezo Co., Ltd.";
            labelDescription.Text += "\r\n";
            labelDescription.Text += "\r\nHome Page: www.taltezo.com";
        }
    }
}

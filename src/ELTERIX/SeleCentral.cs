/*
 * Each button of this dialog stores its own caption text in escolha and sets DialogResult to OK,
 * which closes the form when it is shown with ShowDialog. Escolha keeps its initial table value if
 * neither button is clicked.
 */
using System;
using App.Strings;
using System.Windows.Forms;


namespace ELTERIX
{
    public partial class SeleCentral : Form
    {
        public string Escolha
        {
            get => escolha;
        }

        string escolha = StringTable.GetString1();
        private Button BUTowK;

		private Label labSeleCentral;

		private Button BUSwK42K;

		public SeleCentral()
        {
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            InitializeComponent();
        }

        private void BUTowK_Click(object sender, EventArgs e)
        {
			escolha = StringTable.LoadString2061();
			DialogResult = DialogResult.OK;
		}

        private void BUSwK42K_Click(object sender, EventArgs e)
        {
			escolha = StringTable.GetString330();
			DialogResult = DialogResult.OK;
        }
    }
}

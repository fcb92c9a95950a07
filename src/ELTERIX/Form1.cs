using System;
using System.Windows.Forms;
using App.Strings;
using Core;

namespace ELTERIX
{
    /// <summary>
    /// Main window. It holds the inspection fields and the chosen truck, and opens the test
    /// screens, the central choice, the serial simulator and the log merger.
    /// </summary>
    public partial class Form1 : Form
    {
        private AllTexts text = new PortugueseTexts();

        /// <summary>
        /// Null until a brand and model are chosen; the torque screens need it.
        /// </summary>
        public Truck Caminhao { get; private set; }

        public string Marca { get; private set; } = StringTable.GetString1();

        public string Modelo { get; private set; } = StringTable.GetString1();

        /// <summary>
        /// SeleCentral's Escolha; GetString1 until a central is chosen.
        /// </summary>
        public string Central { get; private set; } = StringTable.GetString1();

        /// <summary>
        /// The brand texts EscolherMarcaModelo compares when it lists the models.
        /// </summary>
        private static readonly string[] MarcasDoCatalogo =
        {
            StringTable.GetString454(), StringTable.GetString455(), StringTable.GetString456(), StringTable.GetString304(),
            StringTable.GetString457(), StringTable.GetString458(), StringTable.GetString459(), StringTable.GetString460(),
            StringTable.GetString461(), StringTable.GetString462(), StringTable.GetString463(), StringTable.GetString464(),
            StringTable.GetString465(), StringTable.GetString466(), StringTable.GetString467(), StringTable.GetString468(),
            StringTable.GetString469(), StringTable.GetString470(), StringTable.GetString471(), StringTable.GetString472(),
            StringTable.GetString473(), StringTable.GetString474(), StringTable.GetString475()
        };

        public Form1()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            lblResponsavel.Text = text.ResponsavelVistoria();
            lblChassi.Text = text.Chassi();
            lblPlaca.Text = text.Placa();
            lblSerial.Text = text.SerialELTERIX();
            lblMarca.Text = text.Marca();
            lblModelo.Text = text.Modelo();
            btnEscolherCaminhao.Text = text.CadastroCaminhao();
            btnTorqueGenerico.Text = StringTable.LoadString2178();
            btnTorqueComparativo.Text = StringTable.LoadString2087();
            btnSeleCentral.Text = StringTable.LoadString2066();
            btnDebugSerial.Text = StringTable.GetString303();
        }

        /// <summary>
        /// Retorno comes back as GetString1, the brand, GetString453 and the model. The model is
        /// the catalogue key.
        /// </summary>
        private void btnEscolherCaminhao_Click(object sender, EventArgs e)
        {
            string retorno;
            AllTrucks catalogo = new AllTrucks();
            // GetTruck writes the catalogue file that the chooser's model lists read, so the
            // lists work on a first run too. GetString1, the default of empty fields, is no
            // model's key: only the file is wanted here.
            catalogo.GetTruck(StringTable.GetString1());
            using (EscolherMarcaModelo escolha = new EscolherMarcaModelo { Marcas = MarcasDoCatalogo, Trucks = catalogo })
            {
                escolha.AddMarcas();
                if (escolha.ShowDialog(this) != DialogResult.OK)
                    return;
                retorno = escolha.Retorno;
            }
            string[] partes = retorno.Substring(StringTable.GetString1().Length).Split(new[] { StringTable.GetString453() }, 2, StringSplitOptions.None);
            Marca = partes[0];
            Modelo = partes[1];
            Caminhao = catalogo.GetTruck(Modelo);
            lblMarcaEscolhida.Text = Marca;
            lblModeloEscolhido.Text = Modelo;
            btnTorqueGenerico.Enabled = Caminhao != null;
            btnTorqueComparativo.Enabled = Caminhao != null;
        }

        /// <summary>
        /// The report fields that only this window knows, for the torque screens' reports.
        /// </summary>
        private GeradorRelatorio NovoRelatorio()
        {
            return new GeradorRelatorio
            {
                Rel_Nome_Tecnico = txtResponsavel.Text,
                Rel_Chassi = txtChassi.Text,
                Rel_Placa = txtPlaca.Text,
                Rel_Serial = txtSerial.Text,
                Rel_Marca = Marca,
                Rel_Modelo = Modelo,
                Rel_InicioTeste = DateTime.Now.ToString()
            };
        }

        private void btnTorqueGenerico_Click(object sender, EventArgs e)
        {
            TorqueGenerico tela = new TorqueGenerico { TestTruck = Caminhao, Relatorio = NovoRelatorio() };
            tela.ShowMaximumTorque();
            tela.Show(this);
        }

        private void btnTorqueComparativo_Click(object sender, EventArgs e)
        {
            TorqueComparativo tela = new TorqueComparativo { TestTruck = Caminhao, Relatorio = NovoRelatorio() };
            tela.Show(this);
        }

        private void btnSeleCentral_Click(object sender, EventArgs e)
        {
            using (SeleCentral escolha = new SeleCentral())
            {
                if (escolha.ShowDialog(this) != DialogResult.OK)
                    return;
                Central = escolha.Escolha;
            }
            lblCentralEscolhida.Text = Central;
        }

        private void btnDebugSerial_Click(object sender, EventArgs e)
        {
            new DebugSerial().Show(this);
        }

        private void btnGeradorLogContinuo_Click(object sender, EventArgs e)
        {
            using (GeradorLogContinuo gerador = new GeradorLogContinuo(Modelo, txtPlaca.Text))
                gerador.ShowDialog(this);
        }
    }
}

/*
 * A Windows Forms dialog in which the user picks a brand entry and then a model from name lists
 * supplied by AllTrucks. The caller assigns Marcas and calls AddMarcas to fill the brand box.
 * Selecting a brand raises SelectedIndexChanged, which asks VehicleName for that entry's models
 * and refills the model box. The button appends the brand, a separator entry and the model to
 * Retorno, then sets DialogResult.OK, which ends a modal ShowDialog. Window_Load swaps the
 * designer texts for PortugueseTexts, and ExcludeVM, if set before a selection, narrows the model
 * lists.
 */
using App.Strings;
using Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ELTERIX
{
    public class EscolherMarcaModelo : Form
    {
        private ComboBox _cb_Marcas;
        private ComboBox _cb_Modelos;
        private Panel _panel1;
        private Label _label4;
        private Label _label3;
        private Button _btn;

        /// <summary>
        /// Must be assigned before AddMarcas runs, because its foreach reads the array directly.
        /// </summary>
        public string[] Marcas { get; set; }

        public Dictionary<string, string[]> Modelos { get; set; } = new Dictionary<string, string[]>();

        /// <summary>
        /// The result string starts as string-table entry 1 and is appended to on each accepted
        /// click, so the caller reads prefix + brand + separator + model.
        /// </summary>
        public string Retorno = StringTable.GetString1();

        AllTexts text = new PortugueseTexts();

        public AllTrucks Trucks { get; set; } = new AllTrucks();
        /// <summary>
        /// Read by VehicleName on every brand change, so changing it only affects later selections.
        /// </summary>
        public bool ExcludeVM { get; set; } = false;

        private IContainer components = null;

        private void _btn_Click(object sender, EventArgs e)
        {
            // If either box's text equals the same entry Retorno starts with, nothing is appended
            // and the dialog stays open.
            if (_cb_Marcas.Text == StringTable.GetString1() ||
                _cb_Modelos.Text == StringTable.GetString1())
                return;
            Retorno += _cb_Marcas.Text;
            Retorno += StringTable.GetString453();
            Retorno += _cb_Modelos.Text;

            DialogResult = DialogResult.OK;
        }

        public EscolherMarcaModelo()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Items are appended without clearing, so a second call lists every brand twice.
        /// </summary>
        public void AddMarcas()
        {
            foreach (var item in Marcas)
                _cb_Marcas.Items.Add(item);
        }

        /// <summary>
        /// Text typed without changing the selection does not refresh the models.
        /// </summary>
        private void _cb_Marcas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _cb_Marcas.Text already holds the newly selected item here, so VehicleName sees the
            // chosen brand.
            var modelos = VehicleName();
            if (modelos == null)
                return;

            // The list is cleared only after a non-null result, so an unmatched brand leaves the
            // previous models in place.
            _cb_Modelos.Items.Clear();
            foreach (var modelo in modelos)
                _cb_Modelos.Items.Add(modelo);
        }

        private string[] VehicleName()
        {
            string[] names = null;
            string marca = _cb_Marcas.Text;
            // Each brand entry maps to one AllTrucks getter. The first group passes a null filter
            // with true, the next group passes entry 476 with true, and the last group mostly
            // passes entry 477 with false.
            if (marca == StringTable.GetString454())
                names = Trucks.GetNamesGenerico(null, true);
            else if (marca == StringTable.GetString455())
                names = Trucks.GetNamesScania(null, true);
            else if (marca == StringTable.GetString456())
                names = Trucks.GetNamesVolvo(null, true);
            else if (marca == StringTable.GetString304())
                names = Trucks.GetNamesVW(null, true);
            else if (marca == StringTable.GetString457())
                names = Trucks.GetNamesFord(null, true);
            else if (marca == StringTable.GetString458())
                names = Trucks.GetNamesMercedes(null, true);
            else if (marca == StringTable.GetString459())
                names = Trucks.GetNamesIvecoFiat(null, true);
            else if (marca == StringTable.GetString460())
                names = Trucks.GetNamesMAN(null, true);
            else if (marca == StringTable.GetString461())
                names = Trucks.GetNamesScania(StringTable.GetString476(), true);
            else if (marca == StringTable.GetString462())
                names = Trucks.GetNamesVolvo(StringTable.GetString476(), true);
            else if (marca == StringTable.GetString463())
                names = Trucks.GetNamesVW(StringTable.GetString476(), true);
            else if (marca == StringTable.GetString464())
                names = Trucks.GetNamesFord(StringTable.GetString476(), true);
            else if (marca == StringTable.GetString465())
                names = Trucks.GetNamesMercedes(StringTable.GetString476(), true);
            else if (marca == StringTable.GetString466())
                names = Trucks.GetNamesIvecoFiat(StringTable.GetString476(), true);
            else if (marca == StringTable.GetString467())
                names = Trucks.GetNamesMAN(StringTable.GetString476(), true);
            else if (marca == StringTable.GetString468())
                names = Trucks.GetNamesScania(StringTable.GetString477(), false);
            else if (marca == StringTable.GetString469())
            {
                // For this Volvo entry, the getter's result is further reduced to names that
                // contain entry 478.
                var volvo = Trucks.GetNamesVolvo(StringTable.GetString477(), false);
                var filtrados = new List<string>();
                foreach (var modelo in volvo)
                    if (modelo.Contains(StringTable.GetString478()))
                        filtrados.Add(modelo);
                names = filtrados.ToArray();
            }
            else if (marca == StringTable.GetString470())
                names = Trucks.GetNamesVW(StringTable.GetString477(), false);
            else if (marca == StringTable.GetString471())
                names = Trucks.GetNamesVW(StringTable.GetString57(), true);
            else if (marca == StringTable.GetString472())
                names = Trucks.GetNamesFord(StringTable.GetString477(), false);
            else if (marca == StringTable.GetString473())
                names = Trucks.GetNamesMercedes(StringTable.GetString477(), false);
            else if (marca == StringTable.GetString474())
                names = Trucks.GetNamesIvecoFiat(StringTable.GetString477(), false);
            else if (marca == StringTable.GetString475())
                names = Trucks.GetNamesMAN(StringTable.GetString477(), false);

            // A null list means the brand text matched no branch, so it goes back unchanged and
            // the caller keeps the current model list. When ExcludeVM is false, no entry is
            // removed.
            if (!ExcludeVM || names == null)
                return names;

            // Limpar os elementos do VM da lista
            var names_nvm = new Queue<string>();
            // Names that contain entry 60 are dropped, and the queue keeps the rest in their
            // original order.
            foreach (var name in names)
                if (!name.Contains(StringTable.GetString60()))
                    names_nvm.Enqueue(name);
            names = names_nvm.ToArray();

            return names;
        }

        private void Window_Load(object sender, EventArgs e)
        {
            // Runs on Load, before the form is shown, replacing the button and label texts set in
            // InitializeComponent.
            _btn.Text = text.BtnIniciarTeste();
            _label3.Text = text.Marca();
            _label4.Text = text.Modelo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the brand box to SelectedIndexChanged and the button to Click.
        /// The model box has no handler, so its choice is read only when the button is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            _cb_Marcas = new ComboBox();
            _cb_Modelos = new ComboBox();
            _panel1 = new Panel();
            _label4 = new Label();
            _label3 = new Label();
            _btn = new Button();
            _panel1.SuspendLayout();
            SuspendLayout();
            // 
            // _cb_Marcas
            // 
            _cb_Marcas.AutoCompleteMode = AutoCompleteMode.Suggest;
            _cb_Marcas.AutoCompleteSource = AutoCompleteSource.ListItems;
            _cb_Marcas.Font = new Font(StringTable.GetString15(), 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _cb_Marcas.Location = new Point(14, 50);
            _cb_Marcas.Name = StringTable.GetString479();
            _cb_Marcas.Size = new Size(282, 32);
            _cb_Marcas.TabIndex = 10;
            _cb_Marcas.SelectedIndexChanged += new EventHandler(_cb_Marcas_SelectedIndexChanged);
            // 
            // _cb_Modelos
            // 
            _cb_Modelos.AutoCompleteMode = AutoCompleteMode.Suggest;
            _cb_Modelos.AutoCompleteSource = AutoCompleteSource.ListItems;
            _cb_Modelos.Font = new Font(StringTable.GetString15(), 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _cb_Modelos.FormattingEnabled = true;
            _cb_Modelos.Location = new Point(14, 171);
            _cb_Modelos.Name = StringTable.GetString480();
            _cb_Modelos.Size = new Size(282, 32);
            _cb_Modelos.TabIndex = 9;
            // 
            // _panel1
            // 
            _panel1.BackColor = SystemColors.ControlLight;
            _panel1.Controls.Add(_label4);
            _panel1.Controls.Add(_label3);
            _panel1.Controls.Add(_cb_Marcas);
            _panel1.Controls.Add(_cb_Modelos);
            _panel1.Location = new Point(10, 12);
            _panel1.Name = StringTable.GetString161();
            _panel1.Size = new Size(306, 222);
            _panel1.TabIndex = 11;
            // 
            // _label4
            // 
            _label4.Font = new Font(StringTable.GetString15(), 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label4.Location = new Point(14, 145);
            _label4.Name = StringTable.GetString154();
            _label4.Size = new Size(286, 23);
            _label4.TabIndex = 14;
            _label4.Text = StringTable.GetString481();
            _label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _label3
            // 
            _label3.Font = new Font(StringTable.GetString15(), 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _label3.Location = new Point(13, 24);
            _label3.Name = StringTable.GetString152();
            _label3.Size = new Size(283, 23);
            _label3.TabIndex = 13;
            _label3.Text = StringTable.GetString482();
            _label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _btn
            // 
            _btn.BackColor = Color.Chartreuse;
            _btn.Font = new Font(StringTable.GetString15(), 18.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            _btn.Location = new Point(10, 241);
            _btn.Name = StringTable.GetString483();
            _btn.Size = new Size(306, 60);
            _btn.TabIndex = 12;
            _btn.Text = StringTable.GetString484();
            _btn.UseVisualStyleBackColor = false;
            _btn.Click += new EventHandler(_btn_Click);
            // 
            // EscolherMarcaModelo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(328, 315);
            Controls.Add(_btn);
            Controls.Add(_panel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.GetString485();
            Text = StringTable.GetString486();
            Load += new EventHandler(Window_Load);
            _panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

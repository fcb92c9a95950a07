/*
 * Modal prompt that shows a question and returns one line of typed text. The caller sets Question
 * and the IsLettersOk and IsNumbersOk flags before showing the form. Shown copies Question onto
 * the label, and the confirm button runs Validate. Validate picks a regular expression from the
 * two flags and, on a match, stores the edited text in Retorno and closes with DialogResult.OK.
 * Input that does not match shows a message and keeps the form open.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;
using App.Strings;

namespace ELTERIX
{
    public class AddData : Form
    {
        private Button loadButton;
        private Button cancelButton;
        private TextBox dataBox;
        private Label question;
        /*
         * Questao pra aparecer na tela
         * */
        public string Question { get => questionText; set => questionText = value; }
        public bool IsNumbersOk { get => isNumbersOk; set => isNumbersOk = value; }
        public bool IsLettersOk { get => isLettersOk; set => isLettersOk = value; }

        private string questionText = StringTable.GetString0();
        private bool isNumbersOk = true;
        private bool isLettersOk = true;
        /*
         * Valor tira da caixa de texto
         * */
        public string Retorno = StringTable.GetString1();
        private System.ComponentModel.IContainer components = null;

        public AddData()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Runs only when the form is first displayed, so Question must be set beforehand; later
        /// changes do not reach the label.
        /// </summary>
        private void AddData_Shown(object sender, System.EventArgs e)
        {
            question.Text = Question;
        }
        private void Validate()
        {
            string formatado = dataBox.Text;
            // Strips every occurrence of one StringTable entry before matching, so that text never
            // reaches the regex or Retorno.
            formatado = formatado.Replace(StringTable.GetString2(), StringTable.GetString1());

            string expressao = StringTable.GetString1();

            // With both kinds of input disallowed, the typed text is ignored and the fixed
            // GetString3 entry is returned with OK.
            if (!IsLettersOk && !IsNumbersOk)
            {
                Retorno = StringTable.GetString3();
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            // Applied in order, so the last one that holds wins: letters only gives GetString4,
            // numbers only gives GetString5, both give GetString6.
            expressao = isLettersOk ? StringTable.GetString4() : expressao;
            expressao = isNumbersOk ? StringTable.GetString5() : expressao;
            expressao = isNumbersOk && isLettersOk ? StringTable.GetString6() : expressao;

            if (!(Regex.IsMatch(formatado, expressao)))
            {
                MessageBox.Show(StringTable.GetString7());
            }
            else
            {
                // This second replacement touches only accepted text, after matching, so it never
                // affects validation.
                formatado = formatado.Replace(StringTable.GetString8(), StringTable.GetString9());
                Retorno = formatado;
                DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        private void LoadButton_Click(object sender, System.EventArgs e)
        {
            Validate();
        }

        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            // Closing a modal form this way reports DialogResult.Cancel, and Retorno keeps its
            // initial value.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /*
         * O atributo generico do formulario
         * */
        private void InitializeComponent()
        {
            loadButton = new Button();
            cancelButton = new Button();
            dataBox = new TextBox();
            question = new Label();
            SuspendLayout();
            // 
            // LoadButton
            // 
            loadButton.BackColor = System.Drawing.Color.LawnGreen;
            loadButton.Location = new System.Drawing.Point(30, 129);
            loadButton.Name = StringTable.GetString10();
            loadButton.Size = new System.Drawing.Size(124, 23);
            loadButton.TabIndex = 0;
            loadButton.Text = StringTable.GetString11() ;
            loadButton.UseVisualStyleBackColor = false;
            loadButton.Click += new System.EventHandler(LoadButton_Click);
            // 
            // CancelButton
            // 
            cancelButton.BackColor = System.Drawing.Color.Coral;
            cancelButton.Location = new System.Drawing.Point(160, 129);
            cancelButton.Name = StringTable.GetString12();
            cancelButton.Size = new System.Drawing.Size(89, 23);
            cancelButton.TabIndex = 1;
            cancelButton.Text = StringTable.GetString13();
            cancelButton.UseVisualStyleBackColor = false;
            cancelButton.Click += new System.EventHandler(CancelButton_Click);
            // 
            // dataBox
            // 
            dataBox.Location = new System.Drawing.Point(30, 103);
            dataBox.Name = StringTable.GetString14();
            dataBox.Size = new System.Drawing.Size(219, 20);
            dataBox.TabIndex = 2;
            // 
            // Question
            // 
            question.Font = new System.Drawing.Font(StringTable.GetString15(), 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            question.Location = new System.Drawing.Point(30, 9);
            question.Name = StringTable.GetString16();
            question.Size = new System.Drawing.Size(219, 91);
            question.TabIndex = 3;
            question.Text = StringTable.GetString17();
            question.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AddData
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(281, 164);
            ControlBox = false;
            Controls.Add(question);
            Controls.Add(dataBox);
            Controls.Add(cancelButton);
            Controls.Add(loadButton);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.GetString18();
            Text = StringTable.GetString18();
            this.Shown += new System.EventHandler(this.AddData_Shown);
            ResumeLayout(false);
            PerformLayout();

        }
    }
}

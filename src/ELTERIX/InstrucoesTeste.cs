using System.Windows.Forms;
using Core;

namespace ELTERIX
{
    /// <summary>
    /// Modal window that shows the instructions it is given for a test.
    /// </summary>
    public class InstrucoesTeste : Form
    {
        private TextBox txtInstrucao;
        private Button btnOk;
        private AllTexts text = new PortugueseTexts();
        private System.ComponentModel.IContainer components = null;

        public InstrucoesTeste()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            btnOk.Text = text.OK();
        }

        public void Set_Instruction(string instrucao)
        {
            txtInstrucao.Text = instrucao;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtInstrucao = new TextBox();
            btnOk = new Button();
            SuspendLayout();
            // 
            // txtInstrucao
            // 
            txtInstrucao.Location = new System.Drawing.Point(12, 12);
            txtInstrucao.Multiline = true;
            txtInstrucao.Name = "txtInstrucao";
            txtInstrucao.ReadOnly = true;
            txtInstrucao.ScrollBars = ScrollBars.Vertical;
            txtInstrucao.Size = new System.Drawing.Size(460, 260);
            txtInstrucao.TabIndex = 0;
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(372, 282);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(100, 30);
            btnOk.TabIndex = 1;
            btnOk.UseVisualStyleBackColor = true;
            // 
            // InstrucoesTeste
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 324);
            Controls.Add(btnOk);
            Controls.Add(txtInstrucao);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InstrucoesTeste";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

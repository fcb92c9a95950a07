using App.Strings;

namespace ELTERIX
{
    partial class ListarTestesSalvos
    {
        private System.ComponentModel.IContainer components = null;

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
            this.button1 = new System.Windows.Forms.Button();
            this.dgv_ListTest = new System.Windows.Forms.DataGridView();
            this.col_MarcaModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Arquivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.lbl_Titulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ListTest)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(190, 415);
            this.button1.Name = StringTable.GetString1134();
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = StringTable.GetString1134();
            this.button1.UseVisualStyleBackColor = true;
            // 
            // dgv_ListTest
            // 
            this.dgv_ListTest.AllowUserToAddRows = false;
            this.dgv_ListTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ListTest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_MarcaModelo,
            this.col_Data,
            this.col_Hora,
            this.col_Arquivo});
            this.dgv_ListTest.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_ListTest.Location = new System.Drawing.Point(14, 85);
            this.dgv_ListTest.Name = StringTable.GetString1395();
            this.dgv_ListTest.ReadOnly = true;
            this.dgv_ListTest.Size = new System.Drawing.Size(550, 221);
            this.dgv_ListTest.TabIndex = 1;
            this.dgv_ListTest.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_ListTest_CellClick);
            this.dgv_ListTest.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_ListTest_CellClick);
            this.dgv_ListTest.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_ListTest_CellClick);
            // 
            // col_MarcaModelo
            // 
            this.col_MarcaModelo.HeaderText = StringTable.GetString1377();
            this.col_MarcaModelo.Name = StringTable.GetString1377();
            this.col_MarcaModelo.ReadOnly = true;
            // 
            // col_Data
            // 
            this.col_Data.HeaderText = StringTable.GetString1378();
            this.col_Data.Name = StringTable.GetString1378();
            this.col_Data.ReadOnly = true;
            // 
            // col_Hora
            // 
            this.col_Hora.HeaderText = StringTable.GetString1396();
            this.col_Hora.Name = StringTable.GetString1397();
            this.col_Hora.ReadOnly = true;
            this.col_Hora.Width = 150;
            // 
            // col_Arquivo
            // 
            this.col_Arquivo.HeaderText = StringTable.GetString1379();
            this.col_Arquivo.Name = StringTable.GetString1380();
            this.col_Arquivo.ReadOnly = true;
            this.col_Arquivo.Width = 150;
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.LawnGreen;
            this.btn_ok.Enabled = false;
            this.btn_ok.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ok.Location = new System.Drawing.Point(55, 312);
            this.btn_ok.Name = StringTable.GetString1398();
            this.btn_ok.Size = new System.Drawing.Size(210, 58);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = StringTable.GetString1399();
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.LightCoral;
            this.btn_cancel.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancel.Location = new System.Drawing.Point(288, 312);
            this.btn_cancel.Name = StringTable.GetString12();
            this.btn_cancel.Size = new System.Drawing.Size(209, 58);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = StringTable.GetString1400();
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.Btn_cancel_Click);
            // 
            // lbl_Titulo
            // 
            this.lbl_Titulo.Font = new System.Drawing.Font(StringTable.GetString15(), 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Titulo.Location = new System.Drawing.Point(-1, 9);
            this.lbl_Titulo.Name = StringTable.GetString1401();
            this.lbl_Titulo.Size = new System.Drawing.Size(577, 39);
            this.lbl_Titulo.TabIndex = 4;
            this.lbl_Titulo.Text = StringTable.GetString1402();
            this.lbl_Titulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ListarTestesSalvos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 382);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Titulo);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.dgv_ListTest);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString1403();
            this.Text = StringTable.GetString1403();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ListTest)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dgv_ListTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_MarcaModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Arquivo;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Label lbl_Titulo;
    }
}

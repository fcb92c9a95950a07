using App.Strings;

namespace ELTERIX
{
    partial class SeleCentral
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.BUTowK = new System.Windows.Forms.Button();
            this.labSeleCentral = new System.Windows.Forms.Label();
            this.BUSwK42K = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BUTowK
            // 
            this.BUTowK.Font = new System.Drawing.Font(StringTable.GetString15(), 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BUTowK.Location = new System.Drawing.Point(51, 150);
            this.BUTowK.Name = StringTable.LoadString2062();
            this.BUTowK.Size = new System.Drawing.Size(172, 80);
            this.BUTowK.TabIndex = 0;
            this.BUTowK.Text = StringTable.LoadString2061();
            this.BUTowK.UseVisualStyleBackColor = true;
            this.BUTowK.Click += new System.EventHandler(this.BUTowK_Click);
            // 
            // labSeleCentral
            // 
            this.labSeleCentral.AutoSize = true;
            this.labSeleCentral.Font = new System.Drawing.Font(StringTable.GetString15(), 24.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSeleCentral.Location = new System.Drawing.Point(44, 50);
            this.labSeleCentral.Name = StringTable.GetString168();
            this.labSeleCentral.Size = new System.Drawing.Size(460, 38);
            this.labSeleCentral.TabIndex = 2;
            this.labSeleCentral.Text = StringTable.LoadString2063();
            // 
            // BUSwK42K
            // 
            this.BUSwK42K.Font = new System.Drawing.Font(StringTable.GetString15(), 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BUSwK42K.Location = new System.Drawing.Point(305, 150);
            this.BUSwK42K.Name = StringTable.LoadString2064();
            this.BUSwK42K.Size = new System.Drawing.Size(172, 80);
            this.BUSwK42K.TabIndex = 3;
            this.BUSwK42K.Text = StringTable.GetString330();
            this.BUSwK42K.UseVisualStyleBackColor = true;
            this.BUSwK42K.Click += new System.EventHandler(this.BUSwK42K_Click);
            // 
            // SeleCentral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 242);
            this.ControlBox = false;
            this.Controls.Add(this.BUSwK42K);
            this.Controls.Add(this.labSeleCentral);
            this.Controls.Add(this.BUTowK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.LoadString2065();
            this.Text = StringTable.LoadString2066();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

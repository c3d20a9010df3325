namespace PontoAtividadeReportDotNet
{
    partial class RelatorioXMLGeradoForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RelatorioXMLGeradoForm));
            this.campoXMLGerado = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // campoXMLGerado
            // 
            this.campoXMLGerado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.campoXMLGerado.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.campoXMLGerado.Location = new System.Drawing.Point(0, 0);
            this.campoXMLGerado.Multiline = true;
            this.campoXMLGerado.Name = "campoXMLGerado";
            this.campoXMLGerado.ReadOnly = true;
            this.campoXMLGerado.Size = new System.Drawing.Size(419, 367);
            this.campoXMLGerado.TabIndex = 0;
            // 
            // RelatorioXMLGeradoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 367);
            this.Controls.Add(this.campoXMLGerado);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RelatorioXMLGeradoForm";
            this.Text = "Relatório XML Gerado";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox campoXMLGerado;
    }
}

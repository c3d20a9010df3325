namespace PontoAtividadeReportDotNet
{
    partial class RelatorioHTMLGeradoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RelatorioHTMLGeradoForm));
            this.janelaRelatorio = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // janelaRelatorio
            // 
            this.janelaRelatorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.janelaRelatorio.Location = new System.Drawing.Point(0, 0);
            this.janelaRelatorio.MinimumSize = new System.Drawing.Size(20, 20);
            this.janelaRelatorio.Name = "janelaRelatorio";
            this.janelaRelatorio.Size = new System.Drawing.Size(555, 375);
            this.janelaRelatorio.TabIndex = 0;
            // 
            // RelatorioHTMLGeradoForm
            // 
            this.ClientSize = new System.Drawing.Size(555, 375);
            this.Controls.Add(this.janelaRelatorio);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RelatorioHTMLGeradoForm";
            this.Text = "Relatório HTML gerado";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.WebBrowser janelaRelatorio;
    }
}

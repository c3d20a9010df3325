namespace PontoAtividadeReportDotNet
{
    partial class RelatorioPontoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RelatorioPontoForm));
            this.calendario = new System.Windows.Forms.DateTimePicker();
            this.botaoGerarRelatorio = new System.Windows.Forms.Button();
            this.botaoRadioHTML = new System.Windows.Forms.RadioButton();
            this.botaoRadioXML = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // calendario
            // 
            this.calendario.CustomFormat = "dd/MM/yyyy";
            this.calendario.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.calendario.Location = new System.Drawing.Point(23, 14);
            this.calendario.Name = "calendario";
            this.calendario.Size = new System.Drawing.Size(85, 20);
            this.calendario.TabIndex = 0;
            this.calendario.Value = System.DateTime.Now;
            this.calendario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calendario_KeyDown);
            // 
            // botaoGerarRelatorio
            // 
            this.botaoGerarRelatorio.Location = new System.Drawing.Point(70, 53);
            this.botaoGerarRelatorio.Name = "botaoGerarRelatorio";
            this.botaoGerarRelatorio.Size = new System.Drawing.Size(85, 23);
            this.botaoGerarRelatorio.TabIndex = 4;
            this.botaoGerarRelatorio.Text = "Gerar";
            this.botaoGerarRelatorio.UseVisualStyleBackColor = true;
            this.botaoGerarRelatorio.Click += new System.EventHandler(this.botaoGerarRelatorio_Click);
            // 
            // botaoRadioHTML
            // 
            this.botaoRadioHTML.AutoSize = true;
            this.botaoRadioHTML.Checked = true;
            this.botaoRadioHTML.Location = new System.Drawing.Point(137, 12);
            this.botaoRadioHTML.Name = "botaoRadioHTML";
            this.botaoRadioHTML.Size = new System.Drawing.Size(55, 17);
            this.botaoRadioHTML.TabIndex = 1;
            this.botaoRadioHTML.TabStop = true;
            this.botaoRadioHTML.Text = "HTML";
            this.botaoRadioHTML.UseVisualStyleBackColor = true;
            // 
            // botaoRadioXML
            // 
            this.botaoRadioXML.AutoSize = true;
            this.botaoRadioXML.Location = new System.Drawing.Point(137, 30);
            this.botaoRadioXML.Name = "botaoRadioXML";
            this.botaoRadioXML.Size = new System.Drawing.Size(47, 17);
            this.botaoRadioXML.TabIndex = 2;
            this.botaoRadioXML.Text = "XML";
            this.botaoRadioXML.UseVisualStyleBackColor = true;
            // 
            // RelatorioPontoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(238, 83);
            this.Controls.Add(this.botaoRadioXML);
            this.Controls.Add(this.botaoRadioHTML);
            this.Controls.Add(this.botaoGerarRelatorio);
            this.Controls.Add(this.calendario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RelatorioPontoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório das atividades";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DateTimePicker calendario;
        private System.Windows.Forms.Button botaoGerarRelatorio;
        private System.Windows.Forms.RadioButton botaoRadioHTML;
        private System.Windows.Forms.RadioButton botaoRadioXML;
    }
}

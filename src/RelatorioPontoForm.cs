using System;
using System.IO;
using System.Windows.Forms;

namespace PontoAtividadeReportDotNet
{
    public partial class RelatorioPontoForm : Form
    {
        #region construtor

        public RelatorioPontoForm()
        {
            InitializeComponent();
        }
       
        #endregion

        #region eventos

        private void botaoGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                //Verificar qual a opçao selecionada gerar HTML ou XML
                if (botaoRadioHTML.Checked)
                {
                    gerarHTML(calendario.Value);
                }
                else if (botaoRadioXML.Checked)
                {
                    gerarXML(calendario.Value);
                }
            }
            catch (FileNotFoundException ex)
            {
                // Only a missing log is reported; a missing stylesheet also lands here since it
                // raises the same exception, other errors propagate.
                MessageBox.Show("Arquivo " + ex.FileName + " não encontrado!");
            }
        }

        #endregion

        #region métodos

        //gerar o resultado no formaro HTML
        private void gerarHTML(DateTime data)
        {
            String arquivoRelatorio = RelatorioAtividade.gerarRelatorioHTML(data);
            // FileInfo resolves the relative path against the working directory to find the
            // absolute path.
            FileInfo arquivoAtual = new FileInfo(Path.Combine("relatorios", arquivoRelatorio));
            // The file's absolute path, which the Uri constructor turns into a file URI so the
            // browser can load the local file.
            arquivoRelatorio = arquivoAtual.FullName;

            RelatorioHTMLGeradoForm relatorioForm = new RelatorioHTMLGeradoForm();
            relatorioForm.URLValor = new Uri(arquivoRelatorio, UriKind.Absolute);
            // Modal, so the report window must close before another can be generated.
            relatorioForm.ShowDialog(this);
            relatorioForm.Dispose();
        }

        //gerar o resultado no formaro XML
        private void gerarXML(DateTime data)
        {
            String xmlRelatorio = RelatorioAtividade.gerarRelatorioXML(data);

            RelatorioXMLGeradoForm relatorioForm = new RelatorioXMLGeradoForm();
            relatorioForm.CampoXMLGeradoValor = xmlRelatorio;
            relatorioForm.ShowDialog(this);
            relatorioForm.Dispose();
        }

        //realizar a mesma ação da funcao click do botao
        private void calendario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the date picker generates the report exactly as the button does.
                botaoGerarRelatorio_Click(sender, e);
            }// end
        }
        #endregion


    }
}

/*
 * Dialog whose docked browser control shows an HTML report; the caller sets URLValor to the report
 * file's absolute URI.
 */
using System;
using System.Windows.Forms;

namespace PontoAtividadeReportDotNet
{
    public partial class RelatorioHTMLGeradoForm : Form
    {
        #region getter/setter

        public Uri URLValor
        {
            set { janelaRelatorio.Url = value; }
            get { return janelaRelatorio.Url; }
        }

        #endregion
        
        #region construtor

        public RelatorioHTMLGeradoForm()
        {
            // Creates the browser control that URLValor reads and writes, so it must run first.
            InitializeComponent();
        }

        #endregion
    }
}

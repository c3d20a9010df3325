/*
 * Dialog that shows report XML as text in a read-only, multiline text box filling the window.
 */
using System;
using System.Windows.Forms;

namespace PontoAtividadeReportDotNet
{
    public partial class RelatorioXMLGeradoForm : Form
    {
        #region getter/setter

        public String CampoXMLGeradoValor {
            // Replaces the whole text; the box is read-only, so the user cannot edit it.
            set { campoXMLGerado.Text = value; }
            get { return campoXMLGerado.Text; }
        }

        #endregion 

        #region construtor

        public RelatorioXMLGeradoForm()
        {
            InitializeComponent();
        }

        #endregion
   

    }
}

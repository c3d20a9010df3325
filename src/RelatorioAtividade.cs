using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using PontoAtividadeUtilidades;
using System.Xml.Linq;
using System.Linq;

namespace PontoAtividadeReportDotNet
{
    /// <summary>
    /// Gera um relatório de atividades realizadas.
    /// Atividades do passado podem ser obtidas alterando a data
    /// </summary>
    public sealed class RelatorioAtividade
    {
        //Método principal
        //Gera o relatório e retorna uma String com o nome do arquivo criado
        public static string gerarRelatorioHTML(DateTime data)
        {
            string arquivoRelatorio = null; //retorno
            string dtFormatada = Util.formatarData(data, "{0:ddMMyyyy}");
            string nomeArquivo = obterNomeArquivo(data);

            // Existe o arquivo de log ?
            if (File.Exists(Path.Combine("log", nomeArquivo)))
            {
                //ler o arquivo que será transformado
                string[] arquivo = File.ReadAllLines("relatorioAtividades.xsl");

                string xsltTransform = "";
                // Each line is prefixed with a space so words split across lines stay apart; the
                // whole stylesheet ends up as one line, and the leading space is trimmed so an XML
                // declaration stays at its very start.
                foreach (string str in arquivo) { xsltTransform += " " + str; }
                xsltTransform = xsltTransform.TrimStart();

                // The declaration only matters when the document is saved; ToString on the
                // transformed document below omits it.
                XDeclaration xDeclaration = new XDeclaration("1.0", "utf-8", "yes");
                // If the log has no completed activity, gerarXml returns null and the document
                // gets only the declaration and no root, so the transform has nothing to work on.
                XDocument xDocument = new XDocument(
                                          xDeclaration,
                                          gerarXml(Path.Combine("log", nomeArquivo), data));

                XDocument transformedDocument = new XDocument();
                using (XmlWriter xw = transformedDocument.CreateWriter())
                {
                    XslCompiledTransform xt = new XslCompiledTransform();
                    // The stylesheet is read relative to the current working directory, like the
                    // log and report folders, so the program must start from its own folder.
                    xt.Load(XmlReader.Create(new StringReader(xsltTransform)));
                    xt.Transform(xDocument.CreateNavigator(), xw);
                }

                // For the 5th of March 2024 this yields "relatorioAtividades05032024.html".
                arquivoRelatorio ="relatorioAtividades.html".Replace(".html", dtFormatada+ ".html");

                //criar a pasta para armazenar o arquivo de relatorio
                if (!Directory.Exists("relatorios"))
                {
                    Directory.CreateDirectory("relatorios");
                }

                // criar o arquivo .html na pasta relatorios
                File.CreateText(Path.Combine("relatorios", arquivoRelatorio)).Close();
                // print file
                File.WriteAllText(Path.Combine("relatorios", arquivoRelatorio), transformedDocument.ToString());
                           
            }
            else
            {
                //o arquivo nao existe
                throw new FileNotFoundException("O arquivo " + nomeArquivo + " nao foi encontrado",nomeArquivo);   
            }

            // Only the file name is returned, without the "relatorios" folder; callers must
            // prepend it.
            return arquivoRelatorio;
        }

        public static string gerarRelatorioXML(DateTime data)
        {
            string xml = "";

            string nomeArquivo = obterNomeArquivo(data);

            // Existe o arquivo de log ?
            if (File.Exists(Path.Combine("log", nomeArquivo)))
            {
                // Unlike the HTML path, no declaration is added, and ToString would omit it
                // anyway.
                XDocument xDocument = new XDocument(gerarXml(Path.Combine("log", nomeArquivo), data));
                xml = xDocument.ToString();
            }
            else
            {
                //o arquivo nao existe
                throw new FileNotFoundException("O arquivo " + nomeArquivo + " nao foi encontrado", nomeArquivo);
            }

            return xml;
        }

        private static string obterNomeArquivo(DateTime data)
        {
            string nomeArquivo = "";
            string dtFormatada = Util.formatarData(data, "{0:ddMMyyyy}");

            //VErificar se a data final será hoje
            if (data.ToShortDateString().Equals(System.DateTime.Now.ToShortDateString()))
            {
                // Today's log has no date in its name; past days carry the date, e.g.
                // "logAtividadeDotNet05032024.xml".
                nomeArquivo = "logAtividadeDotNet.xml";
            }
            else
            {
                nomeArquivo = "logAtividadeDotNet.xml".Replace(".xml", dtFormatada + ".xml");
            }

            return nomeArquivo;
        }

        private static Hashtable obterHashAtividades(string caminho)
        {
            Hashtable hashtable = new Hashtable();

            XmlReaderSettings configuracao = new XmlReaderSettings();
            // DTDs are parsed but, with no resolver, external entities and DTD files are never
            // fetched.
            configuracao.DtdProcessing = DtdProcessing.Parse;
            configuracao.XmlResolver = null;
            XDocument arquivo;
            using (XmlReader leitor = XmlReader.Create(caminho, configuracao))
            {
                arquivo = XDocument.Load(leitor);
            }
            // Only activities with a tempoFinal element are counted; Single below throws if an
            // activity has no tempoInicial or more than one of either element.
            foreach (XElement elemento in arquivo.Descendants("atividade"))
            {
                //Apenas obtêm as atividades completas ou seja com data final
                if (existeElementoTempoFinal(elemento))
                {
                    //obter o titulo da atividade
                    string titulo = elemento.Attribute("descricao").Value;
                    //obter o tempo inicial
                    string tempoInicial = elemento.Descendants("tempoInicial").Single().Value;
                    //Obter o tempo final
                    String tempoFinal = elemento.Descendants("tempoFinal").Single().Value;
                    //calcular o tempo gasto
                    string duracao = Util.calcularDuracao(tempoInicial, tempoFinal, false);

                    //Se a hash ja possuir a atividade realizar a soma da duração
                    if (hashtable.ContainsKey(titulo))
                    {
                        //recuperar a duração existe
                        string duracaoExistente = (string)hashtable[titulo];
                        //Somar a duração nova com a existente
                        duracao = Util.calcularDuracao(duracao, duracaoExistente, true); //chamar o método util
                        // atualizar a atividade
                        hashtable[titulo] = duracao;
                    }
                    //Caso contrario adicionar a atividade a hash
                    else
                    {
                        //Adicionar na hash a atividade
                        hashtable.Add(titulo, duracao);
                    }

                }
            }

            return hashtable;
        }

        public static XElement gerarXml(string caminho, DateTime data)
        {
            string date = Util.formatarData(data, "{0:dd/MM/yyyy}");

            XElement xAtividades = null;

            Hashtable hashAtividade = obterHashAtividades(caminho);

            //continuar apenas se não for null e possuir atividades
            if (hashAtividade != null && hashAtividade.Count > 0)
            {
                xAtividades = new XElement("atividades");
                xAtividades.SetAttributeValue("data", date);

                XElement atividadeFilha = null;

                // Starting at zero lets the running total be summed with the same Util call used
                // for each activity.
                string tempoTotal = "00:00:00";

                //percorrer cada uma das atividade existenes
                foreach (string titulo in hashAtividade.Keys)
                {
                    atividadeFilha = new XElement("atividade");
                    atividadeFilha.SetElementValue("acao", titulo);
                    atividadeFilha.SetElementValue("duracao", hashAtividade[titulo]);

                    xAtividades.Add(atividadeFilha);

                    tempoTotal = Util.calcularDuracao(tempoTotal, (string)hashAtividade[titulo], true);// chamar o método util
                }

                xAtividades.SetAttributeValue("tempoTotal", tempoTotal);
            }//FIM

            return xAtividades;
        }

        private static bool existeElementoTempoFinal(XElement elemento)
        {
            bool existe = false;

            // Looks at any descendant, not only direct children, so a nested tempoFinal also
            // counts as completion.
            XElement[] elementos = elemento.Descendants("tempoFinal").ToArray<XElement>();
            if (elementos.Length > 0)
            {
                existe = true;
            }

            return existe;
        }//FIM
    }
}

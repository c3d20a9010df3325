/*
 * Covers the time arithmetic in Util and the activity report built from a day's log. SetUp creates
 * a random temporary folder with a log/ subfolder and makes it the current directory, and TearDown
 * restores the old directory before deleting the folder, so each test sees only the files it
 * writes itself. The report tests write a log with escreverLog, then check the report's date,
 * total and per-description durations. The last test checks the file name reported when no log
 * exists.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using NUnit.Framework;
using PontoAtividadeUtilidades;

namespace PontoAtividadeReportDotNet.Testes
{
    /// <summary>
    /// Cada teste roda numa pasta temporária com a sua própria pasta log/, pois o relatório lê e
    /// grava relativo à pasta atual.
    /// </summary>
    [TestFixture]
    public class RelatorioAtividadeTestes
    {
        /// <summary>
        /// Formatted as ddMMyyyy this gives 05032024, the suffix the tests expect in the log and
        /// report file names.
        /// </summary>
        private static readonly DateTime diaAnterior = new DateTime(2024, 3, 5);
        private string pastaOriginal;
        private string pastaTeste;

        [SetUp]
        public void criarPastaTeste()
        {
            pastaOriginal = Environment.CurrentDirectory;
            // A random name keeps tests from sharing or colliding on files.
            pastaTeste = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(pastaTeste, "log"));
            Environment.CurrentDirectory = pastaTeste;
        }

        [TearDown]
        public void apagarPastaTeste()
        {
            // This runs before the delete so the folder being removed is no longer the current
            // directory.
            Environment.CurrentDirectory = pastaOriginal;
            Directory.Delete(pastaTeste, true);
        }

        //duas atividades "Reunião", uma "Código" e uma sem tempoFinal
        private static void escreverLog(string nomeArquivo)
        {
            // The path is relative, so this only lands in the test folder after SetUp has changed
            // the current directory.
            File.WriteAllText(Path.Combine("log", nomeArquivo),
                "<atividades>" +
                "<atividade descricao=\"Reunião\"><tempoInicial>08:00:00</tempoInicial><tempoFinal>09:30:00</tempoFinal></atividade>" +
                "<atividade descricao=\"Código\"><tempoInicial>09:30:00</tempoInicial><tempoFinal>11:59:45</tempoFinal></atividade>" +
                "<atividade descricao=\"Reunião\"><tempoInicial>13:00:00</tempoInicial><tempoFinal>13:45:30</tempoFinal></atividade>" +
                "<atividade descricao=\"Café\"><tempoInicial>14:00:00</tempoInicial></atividade>" +
                "</atividades>");
        }

        [Test]
        public void calcularDuracaoSubtraiHorasDoDiaESomaDuracoes()
        {
            Assert.AreEqual("01:30:00", Util.calcularDuracao("08:00:00", "09:30:00", false));
            // Borrowing across the hour: 32400 minus 32380 seconds is 50, giving 00:00:50.
            Assert.AreEqual("00:00:50", Util.calcularDuracao("08:59:40", "09:00:30", false));
            Assert.AreEqual("02:15:30", Util.calcularDuracao("01:30:00", "00:45:30", true));
            // Carrying into the hour: 7180 plus 30 seconds is 7210, which is 2 hours, 0 minutes
            // and 10 seconds.
            Assert.AreEqual("02:00:10", Util.calcularDuracao("01:59:40", "00:00:30", true));
        }

        [Test]
        public void gerarRelatorioXMLSomaAsAtividadesConcluidasPorDescricao()
        {
            escreverLog("logAtividadeDotNet05032024.xml");

            XElement atividades = XElement.Parse(RelatorioAtividade.gerarRelatorioXML(diaAnterior));

            Assert.AreEqual("05/03/2024", (string)atividades.Attribute("data"));
            // Reunião gives 1:30:00 plus 0:45:30, which is 2:15:30, and Código gives 2:29:45, for
            // 4:45:15 in all. Café has no tempoFinal and adds nothing.
            Assert.AreEqual("04:45:15", (string)atividades.Attribute("tempoTotal"));
            var duracoes = atividades.Elements("atividade")
                .ToDictionary(a => (string)a.Element("acao"), a => (string)a.Element("duracao"));
            // Two entries are expected because the two Reunião rows merge into one and Café is
            // left out.
            Assert.AreEqual(2, duracoes.Count);
            Assert.AreEqual("02:15:30", duracoes["Reunião"]);
            Assert.AreEqual("02:29:45", duracoes["Código"]);
        }

        [Test]
        public void gerarRelatorioHTMLGravaOArquivoNaPastaRelatorios()
        {
            //o relatorioAtividades.xsl começa com a declaração XML
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "relatorioAtividades.xsl"), "relatorioAtividades.xsl");
            escreverLog("logAtividadeDotNet05032024.xml");

            Assert.AreEqual("relatorioAtividades05032024.html", RelatorioAtividade.gerarRelatorioHTML(diaAnterior));

            XElement html = XElement.Load(Path.Combine("relatorios", "relatorioAtividades05032024.html"));
            // Each table row becomes its cell texts joined by "|", so a row can be matched as one
            // string.
            var linhas = html.Descendants("tr").Select(tr => String.Join("|", tr.Elements().Select(c => c.Value))).ToList();
            CollectionAssert.Contains(linhas, "Reunião|02:15:30");
            CollectionAssert.Contains(linhas, "Código|02:29:45");
            CollectionAssert.Contains(linhas, "Total|04:45:15");
        }

        [Test]
        public void diaSemLogLancaFileNotFoundComONomeProcurado()
        {
            // No log is written in this test, so the lookup for the dated name fails.
            var erro = Assert.Throws<FileNotFoundException>(() => RelatorioAtividade.gerarRelatorioXML(diaAnterior));
            Assert.AreEqual("logAtividadeDotNet05032024.xml", erro.FileName);

            // For the current day, the expected file name has no date suffix.
            erro = Assert.Throws<FileNotFoundException>(() => RelatorioAtividade.gerarRelatorioHTML(DateTime.Now));
            Assert.AreEqual("logAtividadeDotNet.xml", erro.FileName);
        }
    }
}

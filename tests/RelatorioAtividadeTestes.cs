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
        private static readonly DateTime diaAnterior = new DateTime(2024, 3, 5);
        private string pastaOriginal;
        private string pastaTeste;

        [SetUp]
        public void criarPastaTeste()
        {
            pastaOriginal = Environment.CurrentDirectory;
            pastaTeste = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(pastaTeste, "log"));
            Environment.CurrentDirectory = pastaTeste;
        }

        [TearDown]
        public void apagarPastaTeste()
        {
            Environment.CurrentDirectory = pastaOriginal;
            Directory.Delete(pastaTeste, true);
        }

        [Test]
        public void calcularDuracaoSubtraiHorasDoDiaESomaDuracoes()
        {
            Assert.AreEqual("01:30:00", Util.calcularDuracao("08:00:00", "09:30:00", false));
            Assert.AreEqual("00:00:50", Util.calcularDuracao("08:59:40", "09:00:30", false));
            Assert.AreEqual("02:15:30", Util.calcularDuracao("01:30:00", "00:45:30", true));
            Assert.AreEqual("02:00:10", Util.calcularDuracao("01:59:40", "00:00:30", true));
        }
    }
}

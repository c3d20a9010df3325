using System;
using System.Globalization;

namespace PontoAtividadeUtilidades
{
    /// <summary>
    /// Rotinas de data e de tempo usadas pelo relatório de atividades.
    /// </summary>
    public static class Util
    {
        //formata a data com um formato composto, ex.: "{0:ddMMyyyy}"
        public static string formatarData(DateTime data, string formato)
        {
            return String.Format(CultureInfo.InvariantCulture, formato, data);
        }

        //somar false: tempo de a até b (horas do dia); somar true: soma das durações a e b
        //tudo no formato "HH:mm:ss"
        public static string calcularDuracao(string a, string b, bool somar)
        {
            int segundos = somar ? obterSegundos(a) + obterSegundos(b) : obterSegundos(b) - obterSegundos(a);
            return String.Format("{0:00}:{1:00}:{2:00}", segundos / 3600, segundos / 60 % 60, segundos % 60);
        }

        private static int obterSegundos(string tempo)
        {
            string[] partes = tempo.Split(':');
            return int.Parse(partes[0]) * 3600 + int.Parse(partes[1]) * 60 + int.Parse(partes[2]);
        }
    }
}

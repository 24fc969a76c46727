using System;
using System.Data.Odbc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LansaRen.Tests
{
    // Acesso direto ao banco do ECF pela fonte de dados ODBC, para preparar e conferir as linhas dos testes
    internal static class Banco
    {
        /// <summary>
        /// Runs the commands in order on one connection. A failing command throws, and the ones
        /// after it never run.
        /// </summary>
        public static void Executar(params string[] comandos)
        {
            using (var conexao = new OdbcConnection("DSN=ecf"))
            {
                conexao.Open();
                foreach (var comando in comandos)
                    using (var cmd = new OdbcCommand(comando, conexao))
                        cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row as a long. The tests only pass COUNT(*)
        /// queries here.
        /// </summary>
        public static long Contar(string consulta)
        {
            using (var conexao = new OdbcConnection("DSN=ecf"))
            {
                conexao.Open();
                using (var cmd = new OdbcCommand(consulta, conexao))
                    return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }
    }
}

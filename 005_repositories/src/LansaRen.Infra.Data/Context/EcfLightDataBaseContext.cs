/*
 * Reads one configuration record for the point-of-sale from an ODBC data source into a
 * ConfiguraEcfLight entity, and holds private helpers that run raw SQL text over one shared
 * OdbcConnection. The connection is created once and reused by every method.
 * SelectConfiguraEcfLight opens it, runs its query through Select, and closes it in a finally
 * block. Insert, Update and Delete each open and close it themselves around a single statement.
 * RepairDataBaseTable chains these: it checks a table, closes the connection, then sends a repair
 * through Insert when the check reports a crash.
 */
using System;
using System.Data.Odbc;
using System.Text;
using System.Text.RegularExpressions;
using LansaRen.Domain.Entities;


namespace LansaRen.Infra.Data.Context
{
    public class EcfLightDataBaseContext
    {
        
        //Obtendo a conexão com o banco de dados
        readonly OdbcConnection _dbConnection;

        #region JrSistema
        public EcfLightDataBaseContext(string stringDeConexao)
        {
            // Only builds the connection object; nothing is opened until a method runs a query.
            _dbConnection = new OdbcConnection(stringDeConexao);
        }

        /// <summary>
        /// Returns a new entity even when the table is empty, in which case every property keeps
        /// its default value. If the table has several rows, each row overwrites the previous one,
        /// so the last row read wins.
        /// </summary>
        public ConfiguraEcfLight SelectConfiguraEcfLight()
        {

            //instanciando o objeto que vai receber a configuração
            var configuraEcfLight = new ConfiguraEcfLight();
            
           
            //abrindo a conexão e lendo a configuração
            OpenConnection();
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("SELECT * FROM configura");
            try
            {
                // Select expects the connection opened just above. The reader is consumed here
                // while the connection is still open, and CloseConnection in the finally block
                // ends it whether reading succeeds or throws.
                OdbcDataReader reader = Select(Convert.ToString(stringBuilder));
                while (reader.Read())
                {
                    // Each typed getter needs the named column to exist (GetOrdinal throws
                    // otherwise) and to be non-null, since a DBNull value makes the getter throw.
                    // The surrounding Convert calls return the same value unchanged.
                    configuraEcfLight.QuatidadeReforco = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("CdReforco")));
                    configuraEcfLight.QuatidadeSangria = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("CdSangria")));
                    configuraEcfLight.QuatidadeRecebimento = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("CdRecebimento")));
                    configuraEcfLight.SerialLeitor = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("SerialLeitor")));  //serialLeitor
                    // SerialLeitorHab and enviorz are read directly as booleans, while
                    // PossuiTeclado further down is read as an integer and then converted.
                    configuraEcfLight.LeitorHabilitado = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("SerialLeitorHab")));
                    configuraEcfLight.DiretorioCarga = Convert.ToString(reader.GetString(reader.GetOrdinal("DiretorioCarga")));
                    configuraEcfLight.FinalizadoraDescricao01 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_01")));  //finalizadora_01
                    configuraEcfLight.FinalizadoraDescricao02 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_02")));  //finalizadora_02
                    configuraEcfLight.FinalizadoraDescricao03 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_03")));  //finalizadora_03
                    configuraEcfLight.FinalizadoraDescricao04 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_04")));  //finalizadora_04
                    configuraEcfLight.FinalizadoraDescricao05 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_05")));  //finalizadora_05
                    configuraEcfLight.FinalizadoraDescricao06 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_06")));  //finalizadora_06
                    configuraEcfLight.FinalizadoraDescricao07 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_07")));  //finalizadora_07
                    configuraEcfLight.FinalizadoraDescricao08 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_08")));  //finalizadora_08
                    configuraEcfLight.FinalizadoraDescricao09 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_09")));  //finalizadora_09
                    configuraEcfLight.FinalizadoraDescricao10 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_10")));  //finalizadora_10
                    configuraEcfLight.FinalizadoraDescricao11 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_11")));  //finalizadora_11
                    configuraEcfLight.FinalizadoraDescricao12 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_12")));  //finalizadora_12
                    configuraEcfLight.FinalizadoraDescricao13 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_13")));  //finalizadora_13
                    configuraEcfLight.FinalizadoraDescricao14 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_14")));  //finalizadora_14
                    configuraEcfLight.FinalizadoraDescricao15 = Convert.ToString(reader.GetString(reader.GetOrdinal("Finalizadora_15")));  //finalizadora_15
                    configuraEcfLight.FinalizadoraAtalho01 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_01")));  //finalizadora_01
                    configuraEcfLight.FinalizadoraAtalho02 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_02")));  //finalizadora_02
                    configuraEcfLight.FinalizadoraAtalho03 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_03")));  //finalizadora_03
                    configuraEcfLight.FinalizadoraAtalho04 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_04")));  //finalizadora_04
                    configuraEcfLight.FinalizadoraAtalho05 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_05")));  //finalizadora_05
                    configuraEcfLight.FinalizadoraAtalho06 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_06")));  //finalizadora_06
                    configuraEcfLight.FinalizadoraAtalho07 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_07")));  //finalizadora_07
                    configuraEcfLight.FinalizadoraAtalho08 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_08")));  //finalizadora_08
                    configuraEcfLight.FinalizadoraAtalho09 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_09")));  //finalizadora_09
                    configuraEcfLight.FinalizadoraAtalho10 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_10")));  //finalizadora_10
                    configuraEcfLight.FinalizadoraAtalho11 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_11")));  //finalizadora_11
                    configuraEcfLight.FinalizadoraAtalho12 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_12")));  //finalizadora_12
                    configuraEcfLight.FinalizadoraAtalho13 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_13")));  //finalizadora_13
                    configuraEcfLight.FinalizadoraAtalho14 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_14")));  //finalizadora_14
                    configuraEcfLight.FinalizadoraAtalho15 = Convert.ToString(reader.GetString(reader.GetOrdinal("TeclaFinal_15")));  //finalizadora_15
                    configuraEcfLight.TeclaSubTotal = Convert.ToInt16(reader.GetInt16(reader.GetOrdinal("TeclaSubTotal")));
                    configuraEcfLight.TeclaAntes = Convert.ToInt16(reader.GetInt16(reader.GetOrdinal("TeclaAntes")));
                    configuraEcfLight.TeclaLimpa = Convert.ToInt16(reader.GetInt16(reader.GetOrdinal("TeclaLimpa")));
                    configuraEcfLight.TeclaDescParc = Convert.ToInt16(reader.GetInt16(reader.GetOrdinal("TeclaDescPerc")));
                    configuraEcfLight.TeclaDescValor = Convert.ToInt16(reader.GetInt16(reader.GetOrdinal("TeclaDescValor")));
                    configuraEcfLight.TeclaCancela = Convert.ToInt16(reader.GetInt16(reader.GetOrdinal("TeclaCancela")));
                    configuraEcfLight.TeclaValor = Convert.ToInt16(reader.GetInt16(reader.GetOrdinal("TeclaValor")));
                    configuraEcfLight.TeclaAcresParc = Convert.ToInt16(reader.GetInt16(reader.GetOrdinal("TeclaAcresPerc")));
                    configuraEcfLight.TeclaAcresValor = Convert.ToInt16(reader.GetInt16(reader.GetOrdinal("TeclaAcresValor")));
                    // The integer becomes a boolean through Convert.ToBoolean: 0 gives false, and
                    // any other value, for example 2, gives true.
                    configuraEcfLight.PossuiTeclado = Convert.ToBoolean(reader.GetInt32(reader.GetOrdinal("PossuiTeclado")));
                    configuraEcfLight.TeclaFuncao = Convert.ToInt16(reader.GetInt16(reader.GetOrdinal("TeclaFuncao")));
                    configuraEcfLight.TeclaMultiplica = Convert.ToInt16(reader.GetInt16(reader.GetOrdinal("TeclaMultiplica")));
                    // The decimal is turned into text using the current culture, so 150.5 becomes
                    // "150.5" or "150,5" depending on the machine's culture settings.
                    configuraEcfLight.LimitaValor = Convert.ToString(reader.GetDecimal(reader.GetOrdinal("LimitadorValor")));
                    configuraEcfLight.TefDiretorio = Convert.ToString(reader.GetString(reader.GetOrdinal("DirTefDiscado")));
                    configuraEcfLight.BalancaSemDigito = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("BalancaSemDigito")));
                    // The column is read as text and parsed. For example, "6" gives 6, while empty
                    // or non-numeric text throws FormatException and aborts the whole read. The
                    // same applies to PortaSerialImp and SerialBalanca.
                    configuraEcfLight.NumeroDigitosBalanca = Convert.ToInt32(reader.GetString(reader.GetOrdinal("NrDigBalanca")));  //nrDigBalanca
                    configuraEcfLight.NomeImpressora = Convert.ToString(reader.GetString(reader.GetOrdinal("NomeImpressora")));
                    configuraEcfLight.PortaSerialImpressora = Convert.ToInt32(reader.GetString(reader.GetOrdinal("PortaSerialImp")));
                    configuraEcfLight.SenhaSistema = Convert.ToString(reader.GetString(reader.GetOrdinal("SenhaSistema")));
                    configuraEcfLight.SenhaCe = Convert.ToString(reader.GetString(reader.GetOrdinal("SenhaCE")));
                    configuraEcfLight.ModeloBalanca = Convert.ToString(reader.GetString(reader.GetOrdinal("ModBalanca")));
                    configuraEcfLight.SerialBalanca = Convert.ToInt32(reader.GetString(reader.GetOrdinal("SerialBalanca")));
                    configuraEcfLight.ConfigBalanca = Convert.ToString(reader.GetString(reader.GetOrdinal("VelocidadeBalanca")));  
                    configuraEcfLight.NrCaixa = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("NumeroCaixa")));
                    configuraEcfLight.EnviaRz = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("enviorz")));

                }
            }
            finally
            {
                // Runs even when a getter throws, so a bad column never leaves the shared
                // connection open.
                CloseConnection();
            }
            return configuraEcfLight;
        }


       
        #endregion

        //Select, insert, delete, update com o banco de dados
        private OdbcDataReader Select(string query)
        {

            // The caller must already have opened the connection. The returned reader is live and
            // is only usable while the connection stays open, so the caller both reads it and
            // closes the connection. On a failed query the connection is closed here before
            // rethrowing, so the caller's close is not needed in that case.
            try
            {
                var command = new OdbcCommand(query, _dbConnection);

                OdbcDataReader resultado;
                //cria um objeto para executar o select
                resultado = command.ExecuteReader();

                //fecha e libera os recursos da memória
                command.Dispose();

                return resultado;

            }
            catch (Exception)
            {
                _dbConnection.Close();

                throw;
            }

        }

        /// <summary>
        /// Unlike Select, this opens the connection itself, so it must be called while the
        /// connection is closed. Otherwise Open throws, and the catch closes the connection and
        /// rethrows. Any non-query statement can be sent this way; RepairDataBaseTable sends its
        /// repair statement through here.
        /// </summary>
        private void Insert(string query)
        {
            try
            {
                //abrindo a conexão
                _dbConnection.Open();

                var command = new OdbcCommand(query, _dbConnection);

                //executando o insert
                command.ExecuteNonQuery();

                //fecha e libera os recursos da memória
                command.Dispose();

                //fecha a conexão
                _dbConnection.Close();

            }
            catch (Exception)
            {
                // Closes the connection after a failed open or a failed statement, so the next
                // call starts from a closed connection.
                _dbConnection.Close();

                throw;
            }

        }

        /// <summary>
        /// Follows the same open, execute, close cycle as Insert, with the same requirement that
        /// the connection is closed on entry.
        /// </summary>
        private void Update(string query)
        {
            try
            {
                //abrindo a conexão
                _dbConnection.Open();

                var command = new OdbcCommand(query, _dbConnection);

                //executando o update
                command.ExecuteNonQuery();

                //fecha e libera os recursos da memória
                command.Dispose();

                //fecha a conexão
                _dbConnection.Close();

            }
            catch (Exception)
            {
                _dbConnection.Close();
                throw;
            }

        }

        /// <summary>
        /// Follows the same open, execute, close cycle as Insert and Update.
        /// </summary>
        private void Delete(string query)
        {

            try
            {
                //abrindo a conexão
                _dbConnection.Open();

                var command = new OdbcCommand(query, _dbConnection);

                //executando o delete
                command.ExecuteNonQuery();

                //fecha e libera os recursos da memória
                command.Dispose();

                //fecha a conexão
                _dbConnection.Close();

            }
            catch (Exception)
            {
                _dbConnection.Close();
                throw;
            }

        }

        //responsavel pelo controle da conexao
        private void OpenConnection()
        {
            // A failed open is followed by Close before rethrowing, so the connection never stays
            // half-open for the next caller.
            try
            {
                _dbConnection.Open();
            }

            catch (Exception)
            {
                _dbConnection.Close();
                throw;
            }
        }

        private void CloseConnection()
        {
            try
            {
                // Calling Close on a connection that is already closed does nothing. This lets the
                // finally block and error paths close it without checking its state first.
                _dbConnection.Close();
            }

            catch (Exception)
            {
                _dbConnection.Close();
                throw;
            }
        }

        /// <summary>
        /// Returns true only when a repair statement was sent. It returns false for a null or
        /// rejected name, when the check returns no rows, or when the last message does not mention
        /// a crash.
        /// </summary>
        private bool RepairDataBaseTable(string tabela)
        {

            string table;
            var op = "";
            var msgType = "";
            var msgText = "";

            // The name is joined into the SQL text, so only a single word of letters, digits or
            // underscores is accepted. For example, "vendas" passes, while "vendas x" returns
            // false before any connection is opened.
            if (tabela == null || !Regex.IsMatch(tabela, @"^\w+$"))
                return false;

            OpenConnection();
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("Check table " + tabela);
            OdbcDataReader reader = Select(Convert.ToString(stringBuilder));
            // Each row overwrites the variables, so only the last row's message is tested below.
            // With no rows, msgText stays "" and the method returns false. The column names Table,
            // Op, Msg_type and Msg_text are those of MySQL's CHECK TABLE result.
            while (reader.Read())
            {
                table = Convert.ToString(reader.GetString(reader.GetOrdinal("Table")));
                op = Convert.ToString(reader.GetString(reader.GetOrdinal("Op")));
                msgType = Convert.ToString(reader.GetString(reader.GetOrdinal("Msg_type")));
                msgText = Convert.ToString(reader.GetString(reader.GetOrdinal("Msg_text")));

            }
            // The connection must be closed before the repair, because Insert opens it again and
            // would throw on a connection that is still open.
            CloseConnection();

            // The match is case-sensitive, so only the lowercase word "crashed" triggers the
            // repair.
            if (msgText.Contains("crashed"))
                {
                var stringBuilder2 = new StringBuilder();
                    stringBuilder2.Append("repair table "+tabela+" EXTENDED ");
                    Insert(Convert.ToString(stringBuilder2));
                    return true;
                }
            

            return false;
        }

    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using MySqlConnector;

namespace _ixvivex.Dados
{
    /// <summary>
    /// Acesso ao banco de dados do sistema (MariaDB, pelo MySqlConnector).
    /// As stored procedures são chamadas pelo nome que o código dá, sem o dono ("dbo."), no banco da
    /// conexão "Contabilis" do arquivo de configuração. Os parâmetros são ligados pelo nome (sem o @);
    /// o parâmetro que a procedure declara e que não foi informado vai como NULL.
    /// Cada instância tem uma conexão e uma transação: o que se executa entre IniciarTransacao e
    /// FinalizarTransacao fica na mesma transação; FecharConexao antes de finalizar desfaz tudo.
    /// </summary>
    public class clsAcessoDados
    {
        /// <summary>
        /// Conexão com o banco de dados. Todos os nomes designam a mesma base: a da conexão
        /// "Contabilis" do arquivo de configuração do programa.
        /// </summary>
        public sealed class Conexao
        {
            private Conexao()
            {
            }

            public static readonly Conexao Padrao = new Conexao();

            public static readonly Conexao
                Nova = Padrao, Contabilis = Padrao, SQLServer = Padrao, Default = Padrao, SqlClient = Padrao,
                Interna = Padrao, SqlServer = Padrao, Local = Padrao, _ixvivexResource = Padrao, Leitura = Padrao,
                ConectarMicrosoft = Padrao, DominusTauro = Padrao, Dominus = Padrao, Ctabil = Padrao, Ccee = Padrao,
                SistemaContabilis = Padrao, SICOM = Padrao, PropriaConexao = Padrao, Principal = Padrao,
                LER_REMOTA_GRAVAR_REMOTA = Padrao, GIS = Padrao, ConexaoTemporaria = Padrao, ConexaoCRM = Padrao,
                BASE = Padrao, AcessoDados = Padrao, AbreFecha = Padrao, Aberta = Padrao, USASTRD = Padrao,
                TransacionalConnection = Padrao, Transacao = Padrao, Sistema = Padrao, SQL_SERVER = Padrao,
                SQL2005 = Padrao, PADRAO = Padrao, IntHashCode = Padrao, DataBase = Padrao, BaseDadosPadrao = Padrao,
                ArisConexao = Padrao, gp = Padrao, bravoTix_banco_dados = Padrao, SqlConnection = Padrao,
                SoftwareDiario = Padrao, SQL = Padrao, SAF = Padrao, Instalacao = Padrao, DominusSherlock9 = Padrao,
                ContabilConnection = Padrao, ContTorvitix = Padrao, Conexao1 = Padrao, ConectaSql = Padrao,
                Comum = Padrao, BANCO = Padrao, usuario = Padrao, sgaf = Padrao, nova = Padrao,
                _ixvivexDefault = Padrao, _IXVIVEX = Padrao, VISUAL = Padrao, TransacaoSQL = Padrao,
                Read_Write = Padrao, PrincipalComTransacao = Padrao, OwnerConnection = Padrao, Oltp = Padrao,
                NovaConexao = Padrao, Logix = Padrao, Localhost = Padrao, IntranetConnectionString = Padrao,
                InternaEntidade = Padrao, IntellectContabil = Padrao, Desconhecida = Padrao,
                ContabilisServerTest = Padrao, ContabilisBase = Padrao, ContabilInc = Padrao, Cerne = Padrao,
                CONTABILIS = Padrao, CITAR = Padrao, BaseLocal = Padrao, Atual = Padrao, Alternativa = Padrao,
                Visual4tn_Valida = Padrao, Normal = Padrao, Geral = Padrao, Desenvolvimento = Padrao,
                ContabilisBusinessRule = Padrao, ConsultaPrefeitura = Padrao;

            public static Conexao GetInstance()
            {
                return Padrao;
            }
        }

        private const string NOME_CONEXAO = "Contabilis";

        //Parâmetros das procedures já lidos do servidor (banco.nome -> rotina)
        private static readonly Dictionary<string, Rotina> rotinas = new Dictionary<string, Rotina>();

        //Bancos cujos parâmetros de todas as rotinas já foram lidos de uma vez
        private static readonly HashSet<string> bancosLidos = new HashSet<string>();

        private readonly SqlParameterCollection parametros = new SqlCommand().Parameters;
        private MySqlConnection conexaoTransacao = null;
        private MySqlTransaction transacao = null;
        private int nivelTransacao = 0;
        private int fechamentosPendentes = 0;
        private bool comandoSql = false;

        public clsAcessoDados()
        {
        }

        public clsAcessoDados(Conexao conexao)
        {
        }

        /// <summary>
        /// Parâmetros do próximo comando, pelo nome com @; os de saída trazem o valor depois da execução.
        /// </summary>
        public SqlParameterCollection Parametros
        {
            get { return parametros; }
        }

        /// <summary>
        /// Verdadeiro quando o nome passado aos métodos _ixvivex* é o texto de um comando SQL, não uma procedure.
        /// </summary>
        public bool ComandoSql
        {
            get { return comandoSql; }
            set { comandoSql = value; }
        }

        #region Parâmetros

        public void _ixvivexAddParametro(string nome, object valor)
        {
            SqlParameter parametro = new SqlParameter();
            parametro.ParameterName = nome;
            parametro.Value = valor ?? DBNull.Value;
            AdicionarParametro(parametro);
        }

        public void _ixvivexAddParametro(string nome, SqlDbType tipo, object valor)
        {
            _ixvivexAddParametro(nome, tipo, valor, ParameterDirection.Input);
        }

        public void _ixvivexAddParametro(string nome, SqlDbType tipo, ParameterDirection direcao)
        {
            _ixvivexAddParametro(nome, tipo, null, direcao);
        }

        public void _ixvivexAddParametro(string nome, SqlDbType tipo, object valor, ParameterDirection direcao)
        {
            SqlParameter parametro = new SqlParameter(nome, tipo);
            parametro.Direction = direcao;
            parametro.Value = valor ?? DBNull.Value;
            AdicionarParametro(parametro);
        }

        private void AdicionarParametro(SqlParameter parametro)
        {
            //O mesmo nome informado de novo substitui o anterior
            int i = parametros.IndexOf(parametro.ParameterName);
            if (i >= 0)
                parametros.RemoveAt(i);
            parametros.Add(parametro);
        }

        #endregion

        #region Execução

        /// <summary>
        /// Executa a procedure; os parâmetros de saída e o ReturnValue voltam em Parametros.
        /// </summary>
        public void _ixvivexExecProcedure(string procedure)
        {
            Executar(procedure, (comando, funcao) =>
            {
                if (funcao)
                    return comando.ExecuteScalar();
                comando.ExecuteNonQuery();
                return null;
            });
        }

        /// <summary>
        /// Executa a procedure e devolve o primeiro valor do primeiro registro.
        /// </summary>
        public object _ixvivexGetUnicoRegistro(string procedure)
        {
            return Executar(procedure, (comando, funcao) => comando.ExecuteScalar());
        }

        public DataTable _ixvivexGetDataTable(string procedure)
        {
            DataTable tabela = new DataTable();
            Executar(procedure, (comando, funcao) =>
            {
                using (MySqlDataAdapter adaptador = new MySqlDataAdapter(comando))
                    adaptador.Fill(tabela);
                return null;
            });
            return tabela;
        }

        public DataSet _ixvivexGetDataSet(string procedure)
        {
            DataSet dados = new DataSet();
            Executar(procedure, (comando, funcao) =>
            {
                using (MySqlDataAdapter adaptador = new MySqlDataAdapter(comando))
                    adaptador.Fill(dados);
                return null;
            });
            return dados;
        }

        /// <summary>
        /// Executa a procedure e devolve o leitor dos registros; fora de transação, a conexão
        /// fecha quando o leitor é fechado.
        /// </summary>
        public SqlDataReader _ixvivexGetDataReader(string procedure)
        {
            MySqlConnection conexao = conexaoTransacao ?? AbrirConexao();
            try
            {
                bool funcao;
                MySqlCommand comando = CriarComando(procedure, conexao, out funcao);
                DbDataReader leitor = comando.ExecuteReader(conexaoTransacao == null ? CommandBehavior.CloseConnection : CommandBehavior.Default);
                return LeitorSql.Criar(leitor);
            }
            catch
            {
                if (conexao != conexaoTransacao)
                    conexao.Dispose();
                throw;
            }
        }

        private object Executar(string procedure, Func<MySqlCommand, bool, object> acao)
        {
            MySqlConnection conexao = conexaoTransacao ?? AbrirConexao();
            try
            {
                bool funcao;
                using (MySqlCommand comando = CriarComando(procedure, conexao, out funcao))
                {
                    object resultado = acao(comando, funcao);
                    DevolverParametros(comando, funcao, resultado);
                    return resultado;
                }
            }
            finally
            {
                if (conexao != conexaoTransacao)
                    conexao.Dispose();
            }
        }

        private static MySqlConnection AbrirConexao()
        {
            ConnectionStringSettings configuracao = ConfigurationManager.ConnectionStrings[NOME_CONEXAO];
            if (configuracao == null)
                throw new ConfigurationErrorsException("A conexão \"" + NOME_CONEXAO + "\" não está no arquivo de configuração do programa.");

            MySqlConnection conexao = new MySqlConnection(configuracao.ConnectionString);
            conexao.Open();
            return conexao;
        }

        /// <summary>
        /// Monta o comando: a procedure com todos os parâmetros que declara, na ordem e com o modo do servidor;
        /// uma função é lida com SELECT.
        /// </summary>
        private MySqlCommand CriarComando(string procedure, MySqlConnection conexao, out bool funcao)
        {
            MySqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            funcao = false;

            if (comandoSql)
            {
                comando.CommandType = CommandType.Text;
                comando.CommandText = CatalogoSqlServer(procedure);
                foreach (SqlParameter parametro in parametros)
                {
                    if (parametro.Direction == ParameterDirection.ReturnValue)
                        continue;
                    MySqlParameter p = new MySqlParameter(parametro.ParameterName, ValorParaBanco(parametro, null));
                    p.Direction = parametro.Direction;
                    comando.Parameters.Add(p);
                }
                return comando;
            }

            Rotina rotina = ObterRotina(NomeRotina(procedure), conexao, transacao);
            funcao = rotina.Funcao;

            //Os parâmetros informados, pelo nome sem @
            Dictionary<string, SqlParameter> informados = new Dictionary<string, SqlParameter>(StringComparer.OrdinalIgnoreCase);
            foreach (SqlParameter parametro in parametros)
            {
                if (parametro.Direction == ParameterDirection.ReturnValue)
                    continue;
                string nome = parametro.ParameterName.TrimStart('@');
                if (!rotina.Parametros.Exists(p => string.Equals(p.Nome, nome, StringComparison.OrdinalIgnoreCase)))
                    throw new ArgumentException(parametro.ParameterName + " não é parâmetro de " + rotina.Nome + ".");
                informados[nome] = parametro;
            }

            List<string> argumentos = new List<string>();
            foreach (ParametroRotina declarado in rotina.Parametros)
            {
                SqlParameter informado;
                informados.TryGetValue(declarado.Nome, out informado);

                MySqlParameter p = new MySqlParameter();
                p.ParameterName = "@" + declarado.Nome;
                object valor = informado == null ? DBNull.Value : ValorParaBanco(informado, declarado.Tipo);
                if (informado != null && (valor is DBNull || valor.GetType() == TipoClr(informado.SqlDbType)))
                    p.MySqlDbType = TipoMySql(informado.SqlDbType);
                p.Value = valor;
                p.Direction = declarado.Modo == "OUT" ? ParameterDirection.Output
                            : declarado.Modo == "INOUT" ? ParameterDirection.InputOutput
                            : ParameterDirection.Input;
                comando.Parameters.Add(p);
                argumentos.Add(p.ParameterName);
            }

            if (rotina.Funcao)
            {
                comando.CommandType = CommandType.Text;
                comando.CommandText = "SELECT `" + rotina.Nome + "`(" + string.Join(", ", argumentos) + ")";
            }
            else
            {
                comando.CommandType = CommandType.StoredProcedure;
                // nome com caracteres fora dos de um identificador (as do Sagres levam o prefixo do XML: pd_Sagres_X_prefixo:Registro) vai entre crases
                comando.CommandText = System.Text.RegularExpressions.Regex.IsMatch(rotina.Nome, "^[A-Za-z0-9_$]+$") ? rotina.Nome : "`" + rotina.Nome + "`";
            }
            return comando;
        }

        /// <summary>
        /// Copia para Parametros os valores de saída (no tipo que o chamador declarou) e o ReturnValue:
        /// o valor da função, ou 0 (o retorno de uma procedure que terminou bem).
        /// </summary>
        private void DevolverParametros(MySqlCommand comando, bool funcao, object resultado)
        {
            if (comandoSql)
                return;

            foreach (SqlParameter parametro in parametros)
            {
                if (parametro.Direction == ParameterDirection.ReturnValue)
                {
                    object retorno = funcao ? resultado : 0;
                    if (retorno is bool)
                        retorno = (bool)retorno ? 1 : 0;
                    parametro.Value = retorno ?? DBNull.Value;
                    continue;
                }

                int i = comando.Parameters.IndexOf("@" + parametro.ParameterName.TrimStart('@'));
                if (i < 0)
                    continue;
                MySqlParameter p = comando.Parameters[i];
                if (p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.InputOutput)
                    parametro.Value = Converter(p.Value, parametro.SqlDbType);
            }
        }

        #endregion

        #region Transação

        /// <summary>
        /// Inicia a transação da instância; chamada de novo (por uma classe que recebeu esta instância),
        /// entra na mesma transação.
        /// </summary>
        public void IniciarTransacao(string nomeTransacao = null)
        {
            if (nivelTransacao == 0)
            {
                conexaoTransacao = AbrirConexao();
                transacao = conexaoTransacao.BeginTransaction(IsolationLevel.ReadCommitted);
            }
            nivelTransacao++;
        }

        /// <summary>
        /// Termina a transação: grava tudo quando é a mais externa.
        /// </summary>
        public void FinalizarTransacao(string nomeTransacao = null)
        {
            if (nivelTransacao == 0)
                throw new InvalidOperationException("Não há transação aberta para finalizar.");

            nivelTransacao--;
            if (nivelTransacao > 0)
            {
                //O FecharConexao que segue é o da transação interna que terminou bem
                fechamentosPendentes++;
                return;
            }

            try
            {
                transacao.Commit();
            }
            finally
            {
                Liberar();
            }
        }

        /// <summary>
        /// Fecha a conexão; a transação que não foi finalizada é desfeita.
        /// </summary>
        public void FecharConexao()
        {
            if (nivelTransacao > 0 && fechamentosPendentes > 0)
            {
                fechamentosPendentes--;
                return;
            }

            try
            {
                if (transacao != null)
                    transacao.Rollback();
            }
            finally
            {
                Liberar();
            }
        }

        private void Liberar()
        {
            if (transacao != null)
                transacao.Dispose();
            if (conexaoTransacao != null)
                conexaoTransacao.Dispose();
            transacao = null;
            conexaoTransacao = null;
            nivelTransacao = 0;
            fechamentosPendentes = 0;
        }

        #endregion

        #region Rotinas do servidor

        private class ParametroRotina
        {
            public string Nome;
            public string Modo;
            public string Tipo;
        }

        /// <summary>
        /// O texto SQL do SQL Server que lê o catálogo de objetos (dbo.sysobjects, com a dica nolock: a exportação do Sagres
        /// procura assim as suas procedures) lê o do MariaDB: as procedures do banco, com o nome em name e o tipo 'P' em xtype.
        /// </summary>
        private static string CatalogoSqlServer(string sql)
        {
            sql = System.Text.RegularExpressions.Regex.Replace(sql, @"dbo\.sysobjects\s*(\(\s*nolock\s*\))?",
                "(SELECT ROUTINE_NAME AS name, 'P' AS xtype FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_TYPE = 'PROCEDURE') sysobjects",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            //a dica nolock das outras tabelas ("from Tabela (nolock)", o backup) não existe no MariaDB: a leitura já não bloqueia
            return System.Text.RegularExpressions.Regex.Replace(sql, @"\s*(with\s*)?\(\s*nolock\s*\)", "",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        private class Rotina
        {
            public string Nome;
            public bool Funcao;
            public List<ParametroRotina> Parametros = new List<ParametroRotina>();
        }

        /// <summary>
        /// O nome da procedure sem o dono nem o banco ("dbo.pc_X" -> "pc_X"), cortado nos 64 caracteres
        /// que o MariaDB aceita num nome.
        /// </summary>
        private static string NomeRotina(string procedure)
        {
            string nome = procedure.Trim();
            int i = nome.LastIndexOf('.');
            if (i >= 0)
                nome = nome.Substring(i + 1);
            nome = nome.Trim('[', ']', '`', ' ');
            return nome.Length > 64 ? nome.Substring(0, 64) : nome;
        }

        /// <summary>
        /// Lê do servidor (uma vez, depois do cache) se a rotina é procedure ou função e os parâmetros que declara.
        /// </summary>
        private static Rotina ObterRotina(string nome, MySqlConnection conexao, MySqlTransaction transacao)
        {
            string chave = (conexao.Database + "." + nome).ToLowerInvariant();
            lock (rotinas)
            {
                Rotina rotina;
                if (rotinas.TryGetValue(chave, out rotina))
                    return rotina;
            }

            // os parâmetros de todas as rotinas do banco numa leitura só (ler uma a uma custa quase um segundo cada)
            CarregarRotinas(conexao, transacao);
            lock (rotinas)
            {
                Rotina rotina;
                if (rotinas.TryGetValue(chave, out rotina))
                    return rotina;
            }

            Rotina lida = null;
            using (MySqlCommand comando = conexao.CreateCommand())
            {
                comando.Transaction = transacao;
                comando.CommandText =
                    "SELECT r.ROUTINE_NAME, r.ROUTINE_TYPE, p.PARAMETER_NAME, p.PARAMETER_MODE, p.DATA_TYPE " +
                    "FROM information_schema.ROUTINES r " +
                    "LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA " +
                    "AND p.SPECIFIC_NAME = r.SPECIFIC_NAME AND p.ORDINAL_POSITION > 0 " +
                    "WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_NAME = @nome " +
                    "AND r.ROUTINE_TYPE IN ('PROCEDURE', 'FUNCTION') ORDER BY p.ORDINAL_POSITION";
                comando.Parameters.AddWithValue("@nome", nome);
                using (MySqlDataReader leitor = comando.ExecuteReader())
                {
                    while (leitor.Read())
                    {
                        if (lida == null)
                        {
                            lida = new Rotina();
                            lida.Nome = leitor.GetString(0);
                            lida.Funcao = leitor.GetString(1) == "FUNCTION";
                        }
                        if (!leitor.IsDBNull(2))
                        {
                            ParametroRotina parametro = new ParametroRotina();
                            parametro.Nome = leitor.GetString(2);
                            parametro.Modo = leitor.IsDBNull(3) ? "IN" : leitor.GetString(3).ToUpperInvariant();
                            parametro.Tipo = leitor.GetString(4).ToLowerInvariant();
                            lida.Parametros.Add(parametro);
                        }
                    }
                }
            }

            if (lida == null)
                throw new InvalidOperationException("A procedure " + nome + " não existe no banco " + conexao.Database + ".");

            lock (rotinas)
                rotinas[chave] = lida;
            return lida;
        }

        /// <summary>
        /// Lê uma vez por banco os parâmetros de todas as rotinas que os declaram; as que não têm nenhum
        /// são lidas uma a uma (ObterRotina).
        /// </summary>
        private static void CarregarRotinas(MySqlConnection conexao, MySqlTransaction transacao)
        {
            string banco = conexao.Database.ToLowerInvariant();
            lock (rotinas)
                if (bancosLidos.Contains(banco))
                    return;

            Dictionary<string, Rotina> lidas = new Dictionary<string, Rotina>();
            using (MySqlCommand comando = conexao.CreateCommand())
            {
                comando.Transaction = transacao;
                comando.CommandText =
                    "SELECT p.SPECIFIC_NAME, p.ROUTINE_TYPE, p.PARAMETER_NAME, p.PARAMETER_MODE, p.DATA_TYPE " +
                    "FROM information_schema.PARAMETERS p " +
                    "WHERE p.SPECIFIC_SCHEMA = DATABASE() AND p.ORDINAL_POSITION > 0 " +
                    "ORDER BY p.SPECIFIC_NAME, p.ORDINAL_POSITION";
                using (MySqlDataReader leitor = comando.ExecuteReader())
                {
                    while (leitor.Read())
                    {
                        string nome = leitor.GetString(0);
                        Rotina rotina;
                        if (!lidas.TryGetValue(nome.ToLowerInvariant(), out rotina))
                        {
                            rotina = new Rotina();
                            rotina.Nome = nome;
                            rotina.Funcao = leitor.GetString(1) == "FUNCTION";
                            lidas[nome.ToLowerInvariant()] = rotina;
                        }
                        ParametroRotina parametro = new ParametroRotina();
                        parametro.Nome = leitor.GetString(2);
                        parametro.Modo = leitor.IsDBNull(3) ? "IN" : leitor.GetString(3).ToUpperInvariant();
                        parametro.Tipo = leitor.GetString(4).ToLowerInvariant();
                        rotina.Parametros.Add(parametro);
                    }
                }
            }

            lock (rotinas)
            {
                foreach (KeyValuePair<string, Rotina> par in lidas)
                {
                    string chave = banco + "." + par.Key;
                    if (!rotinas.ContainsKey(chave))
                        rotinas[chave] = par.Value;
                }
                bancosLidos.Add(banco);
            }
        }

        #endregion

        #region Tipos

        /// <summary>
        /// O valor do parâmetro como vai ao servidor: no tipo .NET do SqlDbType (como o SqlClient convertia) e,
        /// para um texto enviado a um parâmetro de data ou lógico, a conversão que o SQL Server fazia.
        /// </summary>
        private static object ValorParaBanco(SqlParameter parametro, string tipoDeclarado)
        {
            object valor = Converter(parametro.Value, parametro.SqlDbType);
            string texto = valor as string;
            if (texto == null || tipoDeclarado == null)
                return valor;

            DateTime data;
            bool logico;
            switch (tipoDeclarado)
            {
                case "date":
                case "datetime":
                case "timestamp":
                    if (DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out data))
                        return data;
                    break;
                case "tinyint":
                case "bit":
                    if (bool.TryParse(texto, out logico))
                        return logico;
                    break;
                case "decimal":
                case "double":
                case "float":
                    // valor de tela com vírgula decimal ("1.500,00", o texto de MaskMoney numa tabela sem tipo): lido em pt-BR
                    decimal numero;
                    if (texto.Contains(",") && decimal.TryParse(texto, NumberStyles.Number, new CultureInfo("pt-BR"), out numero))
                        return numero;
                    break;
            }
            return valor;
        }

        /// <summary>
        /// Uma tabela passada como parâmetro (o table-valued parameter do SQL Server, SqlDbType.Structured) vai ao
        /// MariaDB como texto JSON, um objeto por linha ({"coluna": valor}), que a procedure lê com JSON_TABLE.
        /// </summary>
        private static string TabelaJson(DataTable tabela)
        {
            StringBuilder json = new StringBuilder("[");
            foreach (DataRow linha in tabela.Rows)
            {
                if (linha.RowState == DataRowState.Deleted) continue;
                if (json.Length > 1) json.Append(',');
                json.Append('{');
                for (int i = 0; i < tabela.Columns.Count; i++)
                {
                    if (i > 0) json.Append(',');
                    json.Append(TextoJson(tabela.Columns[i].ColumnName)).Append(':');
                    object v = linha[i];
                    if (v == null || v is DBNull) json.Append("null");
                    else if (v is bool) json.Append((bool)v ? "true" : "false");
                    else if (v is DateTime) json.Append(TextoJson(((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
                    else if (v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal)
                        json.Append(Convert.ToString(v, CultureInfo.InvariantCulture));
                    else json.Append(TextoJson(Convert.ToString(v, CultureInfo.InvariantCulture)));
                }
                json.Append('}');
            }
            return json.Append(']').ToString();
        }

        private static string TextoJson(string texto)
        {
            StringBuilder sb = new StringBuilder("\"");
            foreach (char c in texto)
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            return sb.Append('"').ToString();
        }

        /// <summary>
        /// Converte o valor para o tipo .NET do SqlDbType.
        /// </summary>
        private static object Converter(object valor, SqlDbType tipo)
        {
            if (valor == null || valor is DBNull)
                return DBNull.Value;
            if (valor is DataTable)
                return TabelaJson((DataTable)valor);

            Type destino = TipoClr(tipo);
            if (destino == null || destino.IsInstanceOfType(valor))
                return valor;
            if (destino == typeof(bool) && valor is string && (((string)valor).Trim() == "1" || ((string)valor).Trim() == "0"))
                return ((string)valor).Trim() == "1"; // o bit aceita '1' e '0', como no SQL Server
            if (destino == typeof(Guid))
                return new Guid(valor.ToString());
            if (destino == typeof(TimeSpan))
                return valor is DateTime ? ((DateTime)valor).TimeOfDay : TimeSpan.Parse(valor.ToString(), CultureInfo.CurrentCulture);
            if (destino == typeof(DateTimeOffset))
                return valor is DateTime ? new DateTimeOffset((DateTime)valor) : DateTimeOffset.Parse(valor.ToString(), CultureInfo.CurrentCulture);
            if (!(valor is IConvertible))
                return valor;
            if (destino == typeof(bool) && (valor as string == "0" || valor as string == "1"))
                return (string)valor == "1";
            return Convert.ChangeType(valor, destino, CultureInfo.CurrentCulture);
        }

        private static Type TipoClr(SqlDbType tipo)
        {
            switch (tipo)
            {
                case SqlDbType.BigInt: return typeof(long);
                case SqlDbType.Int: return typeof(int);
                case SqlDbType.SmallInt: return typeof(short);
                case SqlDbType.TinyInt: return typeof(byte);
                case SqlDbType.Bit: return typeof(bool);
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return typeof(decimal);
                case SqlDbType.Float: return typeof(double);
                case SqlDbType.Real: return typeof(float);
                case SqlDbType.Char:
                case SqlDbType.NChar:
                case SqlDbType.VarChar:
                case SqlDbType.NVarChar:
                case SqlDbType.Text:
                case SqlDbType.NText:
                case SqlDbType.Xml: return typeof(string);
                case SqlDbType.Date:
                case SqlDbType.DateTime:
                case SqlDbType.DateTime2:
                case SqlDbType.SmallDateTime: return typeof(DateTime);
                case SqlDbType.Time: return typeof(TimeSpan);
                case SqlDbType.DateTimeOffset: return typeof(DateTimeOffset);
                case SqlDbType.UniqueIdentifier: return typeof(Guid);
                case SqlDbType.Binary:
                case SqlDbType.VarBinary:
                case SqlDbType.Image:
                case SqlDbType.Timestamp: return typeof(byte[]);
                default: return null;
            }
        }

        private static MySqlDbType TipoMySql(SqlDbType tipo)
        {
            switch (tipo)
            {
                case SqlDbType.BigInt: return MySqlDbType.Int64;
                case SqlDbType.Int: return MySqlDbType.Int32;
                case SqlDbType.SmallInt: return MySqlDbType.Int16;
                case SqlDbType.TinyInt: return MySqlDbType.UByte;
                case SqlDbType.Bit: return MySqlDbType.Bool;
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return MySqlDbType.Decimal;
                case SqlDbType.Float: return MySqlDbType.Double;
                case SqlDbType.Real: return MySqlDbType.Float;
                case SqlDbType.Char:
                case SqlDbType.NChar: return MySqlDbType.String;
                case SqlDbType.Text:
                case SqlDbType.NText:
                case SqlDbType.Xml: return MySqlDbType.LongText;
                case SqlDbType.Date: return MySqlDbType.Date;
                case SqlDbType.DateTime:
                case SqlDbType.DateTime2:
                case SqlDbType.SmallDateTime:
                case SqlDbType.DateTimeOffset: return MySqlDbType.DateTime;
                case SqlDbType.Time: return MySqlDbType.Time;
                case SqlDbType.UniqueIdentifier: return MySqlDbType.Guid;
                case SqlDbType.Binary:
                case SqlDbType.Timestamp: return MySqlDbType.Binary;
                case SqlDbType.VarBinary:
                case SqlDbType.Image: return MySqlDbType.LongBlob;
                default: return MySqlDbType.VarChar;
            }
        }

        #endregion
    }
}

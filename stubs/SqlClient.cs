// Stand-in for System.Data.SqlClient, which needs a SQL Server that these machines can't run.
// It holds only the members that WakeMeUp calls, and each hands on to SQLite through Debian's
// Mono.Data.Sqlite, which does the real work. Compiled into the site's assembly, these types are
// taken over System.Data's own (warning CS0436).
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal readonly SqliteConnection conexao;

        public SqlConnection(string connectionString) { conexao = new SqliteConnection(connectionString); }

        public ConnectionState State { get { return conexao.State; } }

        public void Open() { conexao.Open(); }

        public void Close() { conexao.Close(); }
    }

    public class SqlCommand
    {
        private readonly SqliteCommand comando = new SqliteCommand();

        public SqlCommand() { }

        public SqlCommand(string sql) { comando.CommandText = sql; }

        public SqlCommand(string sql, SqlConnection connection) : this(sql) { Connection = connection; }

        public SqlConnection Connection { set { comando.Connection = value.conexao; } }

        public SqlParameterCollection Parameters { get { return new SqlParameterCollection(comando.Parameters); } }

        public int ExecuteNonQuery() { return comando.ExecuteNonQuery(); }

        public SqlDataReader ExecuteReader() { return new SqlDataReader(comando.ExecuteReader()); }
    }

    public class SqlParameterCollection
    {
        private readonly SqliteParameterCollection parametros;

        internal SqlParameterCollection(SqliteParameterCollection parametros) { this.parametros = parametros; }

        public void AddWithValue(string parameterName, object value) { parametros.AddWithValue(parameterName, value); }
    }

    public class SqlDataReader
    {
        private readonly SqliteDataReader leitor;

        internal SqlDataReader(SqliteDataReader leitor) { this.leitor = leitor; }

        public object this[string name] { get { return leitor[name]; } }

        public bool Read() { return leitor.Read(); }

        public void Close() { leitor.Close(); }
    }
}

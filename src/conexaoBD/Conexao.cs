using System.Configuration;
using System.Data.SqlClient;

namespace WakeMeUp.conexaoBD
{
    /// <summary>
    /// Wraps one SqlConnection built from the "ConnectionString" entry in the config file. That
    /// entry must exist, or the constructor throws.
    /// </summary>
    public class Conexao
    {
        private SqlConnection mySqlConnection;
        private SqlCommand mySqlCommand;
        [System.ThreadStatic]
        private static Conexao instancia;

        public Conexao()
        {
            this.mySqlConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
        }


        //This method allows us to close the connection
        public void fechar()
        {
            if (this.mySqlConnection.State == System.Data.ConnectionState.Open)
            {
                this.mySqlConnection.Close();
            }
        }

        /// <summary>
        /// Lazily creates one instance for each thread, so requests served at the same time don't
        /// share a connection. All users of the instance on one thread share its connection object.
        /// </summary>
        public static Conexao getInstancia()
        {
            if (instancia == null)
            {
                instancia = new Conexao();
            }
            return instancia;
        }

        //Executes a SQL command e fecha a conexão
        public void executarQuery(SqlCommand sqlComando)
        {
            try
            {
                //Here we set the SQL Command
                this.mySqlCommand = sqlComando;

                //Here we assign the @MySqlConnection to the SQLCommand
                this.mySqlCommand.Connection = this.mySqlConnection;

                //We Open the Connection
                this.mySqlConnection.Open();

                //Now the command is ready to be Executed
                this.mySqlCommand.ExecuteNonQuery();
            }

            finally
            {
                this.fechar();
            }
        }
        /// <summary>
        /// Hands out this instance's connection. Callers that open it must close it again, or later
        /// calls to executarQuery will fail on Open.
        /// </summary>
        public SqlConnection getConnection() { return this.mySqlConnection; }
        }
       
}

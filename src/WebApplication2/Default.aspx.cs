using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WakeMeUp.fachada;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using WakeMeUp.basicas;
using WakeMeUp.conexaoBD;
using System.IO;

namespace WebApplication2
{
    public partial class _Default : System.Web.UI.Page
    {
        /// <summary>
        /// Set on every Page_Load, because a new page object is created for each request.
        /// </summary>
        private Fachada fachada;

        protected void Page_Load(object sender, EventArgs e)
        {
            fachada = Fachada.getInstancia();
            LabelError.Text = "asdasdas\r\n dasdasd";
          
        }
        
        /// <summary>
        /// Year items are taken to start at 1950, so index 0 is 1950 and index 74 is 2024. The
        /// month index 0 to 11 becomes 1 to 12.
        /// </summary>
        protected void DropDownListAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ano;
            int mes;
            ano = this.DropDownListAno.SelectedIndex + 1950;
            mes = this.DropDownListMes.SelectedIndex + 1;
            this.Calendario.VisibleDate = new DateTime(ano, mes, 1);

        }
        
        protected void DropDownListMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ano;
            int mes;
            ano = this.DropDownListAno.SelectedIndex + 1950;
            mes = this.DropDownListMes.SelectedIndex + 1;
            this.Calendario.VisibleDate = new DateTime(ano, mes, 1);
        }

        /// <summary>
        /// Reads the uploaded file into memory and stores it as a photo for user Id 8. An empty
        /// upload control makes PostedFile null.
        /// </summary>
        protected void TESTE(object sender, EventArgs e)
        {
            Fachada f = new Fachada();
            // ReadBytes reads until the whole stream is in the buffer, where one Read may return fewer bytes.
            byte[] arqv = new BinaryReader(FileUpload1.PostedFile.InputStream).ReadBytes((int)FileUpload1.PostedFile.InputStream.Length);
            Foto foto = new Foto("teste", arqv);
            // Only u.Id matters for the call below; the other values are placeholders.
            Usuario u = new Usuario("XX", "XY", "X@X", "xY", "Xsa", 1, 1.85, new DateTime(1866, 10, 10));
            u.Id = 8;
            f.adicionarFoto(u, foto);
            LabelError.Text = "FUNCIONOU !!!!!";
            
        }

        protected void Botao(object sender, EventArgs e)
        {
            Fachada f = new Fachada();
            Usuario u = new Usuario();
            u.Id = 1;
            f.buscarTodosMotivadores(u);
            LabelError.Text = "PEGOUUU";
        }

                //Executes a SQL command and closes the connection
        protected void Visualizar(object sender, EventArgs e)
        {

            // Uses the thread's Conexao connection directly, opening and closing it by hand around
            // each read.
            Conexao con = Conexao.getInstancia();
            SqlDataReader myReader = null;
            try {
            SqlConnection aberto = con.getConnection();
            aberto.Open();
            //Here we define the SQL Sentence that will read the photo with id 18
            string sql = "SELECT arquivo FROM foto where idfoto = 18";
            SqlCommand mySqlCommand = new SqlCommand(sql, aberto);
            //Here we write the query and execute the sql command, it must be a SELECT commant, so the system knows that is going we are gonna receive something
           
            myReader = mySqlCommand.ExecuteReader();
                // The file is overwritten on every click, and concurrent requests write to the
                // same path.
                string filePath = "teste.jpg";
            //Here we read all the information with the Read Command
            if (myReader.Read())
            {
                
                    byte[] imgRec = (byte[])myReader["Arquivo"];
                    
                    // Writes into an "imagens" folder under the application root, which must
                    // already exist.
                    BinaryWriter bw = new BinaryWriter(new FileStream(Request.ServerVariables["APPL_PHYSICAL_PATH"] + @"imagens" + @"\" + filePath, FileMode.Create));

                    try
                    {
                        for (int i = 0; i < imgRec.Length; i++)
                        {
                            bw.Write(imgRec[i]);
                        }
                    }
                    finally
                    {
                        bw.Close();
                    }


                    // Image1 is set only when row 18 exists; otherwise it keeps its previous URL.
                    Image1.ImageUrl = "~/imagens/" + filePath;
            }
            }
            finally
            {
                //We close the connection
                if (myReader != null) { myReader.Close(); }
                // Must run before the second block, because Open on a connection that is already
                // open throws.
                con.fechar();
         
            }

            #region

            //Se tiver 2 fotos

            try
            {
                SqlConnection aberto2 = con.getConnection();

                aberto2.Open();
                //Here we define the SQL Sentence that will read the photo with id 19
                string sql2 = "SELECT arquivo FROM foto where idfoto = 19";
                SqlCommand mySqlCommand2 = new SqlCommand(sql2, aberto2);
                //Here we write the query and execute the sql command, it must be a SELECT commant, so the system knows that is going we are gonna receive something

                myReader = mySqlCommand2.ExecuteReader();
                string filePath2 = "teste2.jpg";
                //Here we read all the information with the Read Command
                if (myReader.Read())
                {

                    byte[] imgRec2 = (byte[])myReader["Arquivo"];

                    // Same pattern as above, for photo 19 and Image2.
                    BinaryWriter bw2 = new BinaryWriter(new FileStream(Request.ServerVariables["APPL_PHYSICAL_PATH"] + @"imagens" + @"\" + filePath2, System.IO.FileMode.Create));

                    try
                    {
                        for (int i = 0; i < imgRec2.Length; i++)
                        {
                            bw2.Write(imgRec2[i]);
                        }
                    }
                    finally
                    {
                        bw2.Close();
                    }


                    Image2.ImageUrl = "~/imagens/" + filePath2;
                }
            }
            finally
            {
                //We close the connection
                myReader.Close();
                con.fechar();
            }
            #endregion
        }
    
}
}

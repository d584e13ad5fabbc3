/*
 * Runs the web page's operations over HTTP against a site that Site starts once for the whole
 * class through IClassFixture. Site runs start.sh, waits until Default.aspx answers, and kills the
 * process when the tests finish or when startup fails. Each test first fetches the page, then
 * posts a form built from the page's own hidden fields plus the test's fields. Some tests then
 * read the site's database file directly through Banco to confirm what was stored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;
using Xunit;

namespace WakeMeUp.Tests
{
    /// <summary>
    /// Starts the site with the README's start command on port 8097, and stops it after the page's tests.
    /// </summary>
    public class Site : IDisposable
    {
        /// <summary>
        /// Four directories above the test output folder. start.sh, the database and the imagens
        /// folder are all located from here.
        /// </summary>
        public static readonly string Raiz = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        public readonly HttpClient http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8097/") };
        private readonly Process servidor;

        public Site()
        {
            ProcessStartInfo inicio = new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = Raiz, UseShellExecute = false };
            inicio.EnvironmentVariables["PORT"] = "8097";
            servidor = Process.Start(inicio);
            // Tries up to 120 times, one second apart. A refused connection surfaces from .Result
            // as an AggregateException and is ignored, and a non-success status also leads to
            // another try.
            for (int i = 0; i < 120; i++)
            {
                try
                {
                    if (http.GetAsync("Default.aspx").Result.IsSuccessStatusCode) { return; }
                }
                catch (AggregateException) { }
                Thread.Sleep(1000);
            }
            // A constructor that throws leaves no object to dispose, so the started process must
            // be killed here.
            Dispose();
            throw new Exception("the site did not start");
        }

        public void Dispose()
        {
            // Signals the process started above by its pid and waits only until the kill command
            // has finished.
            Process.Start("kill", servidor.Id.ToString()).WaitForExit();
        }
    }

    /// <summary>
    /// The page's jobs over HTTP, each posting back the page's hidden fields as a browser does.
    /// </summary>
    public class PaginaTests : IClassFixture<Site>
    {
        private readonly Site site;

        public PaginaTests(Site site) { this.site = site; }

        private string Abrir()
        {
            return site.http.GetStringAsync("Default.aspx").Result;
        }

        private string Postar(string pagina, Dictionary<string, string> campos, byte[] arquivo = null)
        {
            Dictionary<string, string> enviados = new Dictionary<string, string>();
            // Depends on the attributes being rendered in the order type, name, id, value. Values
            // are HTML-decoded because the page encodes them.
            foreach (Match oculto in Regex.Matches(pagina, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            {
                enviados[oculto.Groups[1].Value] = WebUtility.HtmlDecode(oculto.Groups[2].Value);
            }
            // The test's fields take priority over the copied hidden ones, for example
            // __EVENTTARGET.
            foreach (KeyValuePair<string, string> campo in campos) { enviados[campo.Key] = campo.Value; }
            MultipartFormDataContent formulario = new MultipartFormDataContent();
            foreach (KeyValuePair<string, string> campo in enviados) { formulario.Add(new StringContent(campo.Value), campo.Key); }
            // The file is sent under the field name FileUpload1.
            if (arquivo != null) { formulario.Add(new ByteArrayContent(arquivo), "FileUpload1", "foto.jpg"); }
            // Returns the response body whatever the status code, so the tests check for text in
            // the page instead.
            return site.http.PostAsync("Default.aspx", formulario).Result.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Runs SQL on the site's database, with the values as @p0, @p1, ..., and returns the first column of the first row.
        /// </summary>
        private static object Banco(string sql, params object[] valores)
        {
            // Opens a new connection to the site's database file on each call. ExecuteScalar
            // returns null when no row matches.
            using (SqliteConnection banco = new SqliteConnection("Data Source=" + Path.Combine(Site.Raiz, "src/WebApplication2/App_Data/wakemeup.db")))
            {
                banco.Open();
                SqliteCommand comando = new SqliteCommand(sql, banco);
                for (int i = 0; i < valores.Length; i++) { comando.Parameters.AddWithValue("@p" + i, valores[i]); }
                return comando.ExecuteScalar();
            }
        }

        [Fact]
        public void PaginaAbre()
        {
            Assert.Contains("id=\"Calendario\"", Abrir());
        }

        [Fact]
        public void AnoEMesMovemOCalendario()
        {
            // __EVENTTARGET names the drop-down that caused the postback, and both drop-downs are
            // sent each time. The expected caption uses the year-month "Y" pattern of the test
            // process's culture.
            string pagina = Postar(Abrir(), new Dictionary<string, string> { { "__EVENTTARGET", "DropDownListAno" }, { "DropDownListAno", "2000" }, { "DropDownListMes", "Janeiro" } });
            Assert.Contains(">" + new DateTime(2000, 1, 1).ToString("Y") + "<", pagina);
            pagina = Postar(pagina, new Dictionary<string, string> { { "__EVENTTARGET", "DropDownListMes" }, { "DropDownListAno", "2000" }, { "DropDownListMes", "Maio" } });
            Assert.Contains(">" + new DateTime(2000, 5, 1).ToString("Y") + "<", pagina);
        }

        [Fact]
        public void CadastrarGuardaAFoto()
        {
            byte[] foto = { 0xFF, 0xD8, 1, 0, 2, 0xFF, 0xD9 };
            Assert.Contains("FUNCIONOU !!!!!", Postar(Abrir(), new Dictionary<string, string> { { "Cadastrar", "Cadastrar" } }, foto));
            // The photo row with the highest idfoto for user 8 must hold exactly the posted bytes.
            Assert.Equal(foto, Banco("SELECT arquivo FROM foto WHERE idusuario = @p0 ORDER BY idfoto DESC LIMIT 1", 8));
        }

        [Fact]
        public void VisualizarMostraAsFotos18E19()
        {
            // INSERT OR IGNORE keeps rows 18 and 19 as they are when an earlier run already
            // created them. That is why the later checks compare the files with the database
            // contents, not with these literals.
            Banco("INSERT OR IGNORE INTO foto (idfoto, idusuario, descricao, arquivo) VALUES (@p0, @p1, @p2, @p3)", 18, 8, "dezoito", new byte[] { 18, 1 });
            Banco("INSERT OR IGNORE INTO foto (idfoto, idusuario, descricao, arquivo) VALUES (@p0, @p1, @p2, @p3)", 19, 8, "dezenove", new byte[] { 19, 2 });
            string pagina = Postar(Abrir(), new Dictionary<string, string> { { "Button2", "Visualizar" } });
            Assert.Matches("id=\"Image1\" src=\"[^\"]*imagens/teste.jpg\"", pagina);
            Assert.Matches("id=\"Image2\" src=\"[^\"]*imagens/teste2.jpg\"", pagina);
            // The files written for the two images must match, byte for byte, the database rows 18
            // and 19.
            Assert.Equal(Banco("SELECT arquivo FROM foto WHERE idfoto = @p0", 18), File.ReadAllBytes(Path.Combine(Site.Raiz, "src/WebApplication2/imagens/teste.jpg")));
            Assert.Equal(Banco("SELECT arquivo FROM foto WHERE idfoto = @p0", 19), File.ReadAllBytes(Path.Combine(Site.Raiz, "src/WebApplication2/imagens/teste2.jpg")));
        }

        [Fact]
        public void MotivadoresDoUsuario1()
        {
            // Only checks that the marker text appears after the Button1 postback.
            Assert.Contains("PEGOUUU", Postar(Abrir(), new Dictionary<string, string> { { "Button1", "Motivadores" } }));
        }
    }
}

/*
 * Runs every Fachada operation against a database file that the constructor rebuilds from
 * schema.sql. xUnit creates a new instance for each test, so the rebuild happens before every
 * test. Most tests register a user, add two records, read one back and compare its fields, remove
 * it, then check that exactly the other record remains. ArgumentosNulos checks which exception
 * each operation raises for a null argument.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Mono.Data.Sqlite;
using WakeMeUp.basicas;
using WakeMeUp.exceptions;
using WakeMeUp.fachada;
using Xunit;

namespace WakeMeUp.Tests
{
    /// <summary>
    /// Each job through Fachada, as the page uses it, on a database made anew from schema.sql for every test.
    /// </summary>
    public class FachadaTests
    {
        private readonly Fachada fachada = Fachada.getInstancia();
        /// <summary>
        /// Includes a time of day, so the date comparisons also check that hours and minutes
        /// survive storage.
        /// </summary>
        private readonly DateTime dia = new DateTime(2024, 5, 17, 7, 30, 0);

        public FachadaTests()
        {
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            string arquivo = Path.Combine(pasta, "wakemeup-test.db");
            // File.Delete does not throw when the file is missing, so a first run works too.
            // Deleting the file means the login "ana" is free again in every test.
            File.Delete(arquivo);
            using (SqliteConnection banco = new SqliteConnection("Data Source=" + arquivo))
            {
                banco.Open();
                // The whole schema file runs as a single command text.
                new SqliteCommand(File.ReadAllText(Path.Combine(pasta, "schema.sql")), banco).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// cadastrar returns no id, so the user is looked up again by login. Only the result
        /// carries the database id.
        /// </summary>
        private Usuario cadastrado(string login)
        {
            fachada.cadastrar(new Usuario("Ana", "Lima", login + "@x.com", login, "segredo", 2, 1.68, new DateTime(1990, 3, 4)));
            return fachada.buscarPorLogin(new Usuario { Login = login });
        }

        [Fact]
        public void Conta()
        {
            Usuario ana = cadastrado("ana");
            Assert.True(ana.Id > 0);
            // Compares element by element, so the boxed types must match too: 2 as int and 1.68 as
            // double.
            Assert.Equal(new object[] { "Ana", "Lima", "ana@x.com", "ana", "segredo", 2, 1.68, new DateTime(1990, 3, 4) },
                new object[] { ana.Nome, ana.Sobrenome, ana.Email, ana.Login, ana.SenhaCliente, ana.Sexo, ana.Altura, ana.Nascimento });
            ana.Nome = "Ana Maria";
            ana.Altura = 1.7;
            fachada.editar(ana);
            // The lookup still works because Login did not change; only Nome and Altura were
            // edited.
            Usuario lido = fachada.buscarPorLogin(ana);
            Assert.Equal(ana.Id, lido.Id);
            Assert.Equal("Ana Maria", lido.Nome);
            Assert.Equal(1.7, lido.Altura);
            fachada.remover(ana);
            Assert.Null(fachada.buscarPorLogin(ana));
        }

        [Fact]
        public void Atividades()
        {
            Usuario ana = cadastrado("ana");
            fachada.adicionarAtividade(new Atividade("corrida", 30, 3, 300, dia), ana);
            fachada.adicionarAtividade(new Atividade("natação", 45, 2, 400, dia.AddDays(1)), ana);
            // Single throws on zero or on more than one match, so this also checks the insert
            // happened exactly once.
            Atividade corrida = fachada.buscarAtividades(ana).Single(a => a.Tipo == "corrida");
            Assert.Equal(new object[] { 30, 3, 300, dia }, new object[] { corrida.Duracao, corrida.Intensidade, corrida.Calorias, corrida.Data });
            fachada.removerAtividade(corrida);
            Assert.Equal("natação", fachada.buscarAtividades(ana).Single().Tipo);
            // Requests at the same time, as the site's threads serve them.
            Parallel.For(0, 20, i => { fachada.adicionarAtividade(new Atividade("caminhada", i, 1, 100, dia), ana); fachada.buscarAtividades(ana); });
            // Twenty concurrent add-and-read pairs must leave exactly twenty "caminhada" rows
            // (durations 0 to 19). A lost insert or a failed read breaks this test.
            Assert.Equal(20, fachada.buscarAtividades(ana).Count(a => a.Tipo == "caminhada"));
        }

        [Fact]
        public void Mensagens()
        {
            Usuario ana = cadastrado("ana");
            fachada.adicionarMensagem(new Mensagem("bom dia", dia, 7), ana);
            fachada.adicionarMensagem(new Mensagem("vamos", dia, 9), ana);
            Mensagem bomDia = fachada.buscarMensagens(ana).Single(m => m.Texto == "bom dia");
            // Remetente comes back as the plain integer 7 that was stored.
            Assert.Equal(new object[] { dia, 7 }, new object[] { bomDia.Data, bomDia.Remetente });
            fachada.removerMensagem(bomDia);
            Assert.Equal("vamos", fachada.buscarMensagens(ana).Single().Texto);
        }

        [Fact]
        public void Metas()
        {
            Usuario ana = cadastrado("ana");
            fachada.adicionarMeta(new Meta("10 km", dia, "treino A"), ana);
            fachada.adicionarMeta(new Meta("5 kg", dia, "treino B"), ana);
            Meta dezKm = fachada.buscarMetas(ana).Single(m => m.Descricao == "10 km");
            Assert.Equal(new object[] { dia, "treino A" }, new object[] { dezKm.Data, dezKm.Ficha });
            fachada.removerMeta(dezKm);
            Assert.Equal("5 kg", fachada.buscarMetas(ana).Single().Descricao);
        }

        [Fact]
        public void Pesos()
        {
            Usuario ana = cadastrado("ana");
            fachada.adicionarPeso(new Peso(70.5, dia), ana);
            fachada.adicionarPeso(new Peso(69.8, dia.AddDays(7)), ana);
            // Exact double equality holds because 70.5 is stored and read back as a double, with
            // no arithmetic in between.
            Peso primeiro = fachada.buscarPesos(ana).Single(p => p.Kilogramas == 70.5);
            Assert.Equal(dia, primeiro.Data);
            fachada.removerPeso(primeiro);
            Assert.Equal(69.8, fachada.buscarPesos(ana).Single().Kilogramas);
        }

        [Fact]
        public void Refeicoes()
        {
            Usuario ana = cadastrado("ana");
            // Copos_De_Agua is set through an initializer because the constructor does not take
            // it. The second meal leaves it unset and is never compared.
            fachada.adicionarRefeicao(new Refeicao(dia, "almoço", 650, "arroz e feijão", "carboidratos", "prato feito") { Copos_De_Agua = 3 }, ana);
            fachada.adicionarRefeicao(new Refeicao(dia, "jantar", 400, "sopa", "fibras", "sopa de legumes"), ana);
            Refeicao almoco = fachada.buscarRefeicao(ana).Single(r => r.Tipo == "almoço");
            Assert.Equal(new object[] { dia, 650, "arroz e feijão", "carboidratos", "prato feito", 3 },
                new object[] { almoco.Data, almoco.Calorias, almoco.Descricao, almoco.infoNutricionais, almoco.Nome, almoco.Copos_De_Agua });
            fachada.removerRefeicao(almoco);
            Assert.Equal("jantar", fachada.buscarRefeicao(ana).Single().Tipo);
        }

        [Fact]
        public void Fotos()
        {
            Usuario ana = cadastrado("ana");
            // The bytes include 0 and 255, so any text conversion or truncation of the stored
            // image would show up.
            fachada.adicionarFoto(ana, new Foto("praia", new byte[] { 1, 2, 0, 255 }));
            fachada.adicionarFoto(ana, new Foto("serra", new byte[] { 9 }));
            Foto praia = fachada.buscarFotos(ana).Single(f => f.Descricao == "praia");
            Assert.Equal(new byte[] { 1, 2, 0, 255 }, praia.Imagem);
            fachada.removerFoto(praia);
            Assert.Equal("serra", fachada.buscarFotos(ana).Single().Descricao);
        }

        [Fact]
        public void Motivadores()
        {
            Usuario ana = cadastrado("ana");
            Usuario bia = cadastrado("bia");
            fachada.adicionarMotivador(ana, bia);
            Assert.Equal("ana", fachada.buscarTodosMotivadores(bia).Single().Login);
            // Checks the link's direction: ana motivates bia, and nobody motivates ana.
            Assert.Empty(fachada.buscarTodosMotivadores(ana));
            fachada.removerMotivador(ana, bia);
            Assert.Empty(fachada.buscarTodosMotivadores(bia));
        }

        [Fact]
        public void ArgumentosNulos()
        {
            // A non-null user with default values. Because of it, the exceptions below come from
            // the null record and not from the owner.
            Usuario ana = new Usuario();
            Assert.Throws<UsuarioInvalidoException>(() => fachada.cadastrar(null));
            Assert.Throws<UsuarioInvalidoException>(() => fachada.buscarPorLogin(null));
            Assert.Throws<UsuarioInvalidoException>(() => fachada.adicionarPeso(new Peso(), null));
            Assert.Throws<UsuarioInvalidoException>(() => fachada.adicionarMotivador(ana, null));
            // With both arguments null, the user is checked first here, while adicionarAtividade
            // below reports the activity first.
            Assert.Throws<UsuarioInvalidoException>(() => fachada.adicionarFoto(null, null));
            Assert.Throws<AtividadeInvalidaException>(() => fachada.adicionarAtividade(null, null));
            Assert.Throws<MensagemInvalidaException>(() => fachada.removerMensagem(null));
            Assert.Throws<MetaInvalidaException>(() => fachada.adicionarMeta(null, ana));
            Assert.Throws<PesoInvalidoException>(() => fachada.adicionarPeso(null, ana));
            Assert.Throws<PesoInvalidoException>(() => fachada.removerPeso(null));
            Assert.Throws<RefeicaoInvalidaException>(() => fachada.adicionarRefeicao(null, ana));
            Assert.Throws<FotoInvalidaException>(() => fachada.adicionarFoto(ana, null));
        }
    }
}

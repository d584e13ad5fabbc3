/*
 * Maps a user, the user's records and the motivator links onto SQL tables. Each write builds a
 * parameterized command in executar and passes it on to the shared Conexao. Each read goes through
 * buscar, which opens a connection, turns every row into an object with a small mapping function
 * per type, and always releases the reader and the connection afterwards. A record's own Id is
 * filled only by the read methods. Update and delete methods find rows by the Id that those reads
 * set.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WakeMeUp.basicas;
using WakeMeUp.conexaoBD;
using WakeMeUp.interfaceRepositorio;

namespace WakeMeUp.repositorio
{
    /// <summary>
    /// Stores a user and the user's records in the database of Conexao (tables in schema.sql).
    /// Writes go through executarQuery; reads open the thread's connection and close it with fechar.
    /// </summary>
    public class RepUsuario : InterfaceRepUsuario
    {
        /// <summary>
        /// This is not stored in a field, so each use calls getInstancia again. buscar uses it
        /// twice, once to get the connection and once to close it.
        /// </summary>
        private Conexao con { get { return Conexao.getInstancia(); } }

        /// <summary>
        /// Runs a write whose values are the parameters @p0, @p1, ... in the order given.
        /// </summary>
        private void executar(string sql, params object[] valores)
        {
            // No connection is attached here; the command is passed to executarQuery just as it
            // was built.
            SqlCommand comando = new SqlCommand(sql);
            // Names follow position. For editar, nine values become @p0 to @p8, so usuario.Id,
            // passed last, fills WHERE idusuario = @p8. Reordering the arguments silently writes
            // values into the wrong columns.
            for (int i = 0; i < valores.Length; i++)
            {
                comando.Parameters.AddWithValue("@p" + i, valores[i]);
            }
            con.executarQuery(comando);
        }

        /// <summary>
        /// Runs a read whose one value is the parameter @p0, and builds an item from each row.
        /// </summary>
        private List<T> buscar<T>(string sql, object valor, Func<SqlDataReader, T> ler)
        {
            // When no row matches, the result is an empty list and never null.
            List<T> lista = new List<T>();
            // Declared outside the try so that finally can reach it. It stays null if Open or
            // ExecuteReader throws.
            SqlDataReader leitor = null;
            try
            {
                SqlConnection aberto = con.getConnection();
                aberto.Open();
                SqlCommand comando = new SqlCommand(sql, aberto);
                // Only @p0 is bound, so every query passed to buscar must have exactly one
                // parameter with that name.
                comando.Parameters.AddWithValue("@p0", valor);
                leitor = comando.ExecuteReader();
                while (leitor.Read())
                {
                    lista.Add(ler(leitor));
                }
            }
            finally
            {
                // The reader is closed before the connection is released. An exception from Open,
                // a read or the mapping still passes through here and then reaches the caller.
                if (leitor != null) { leitor.Close(); }
                con.fechar();
            }
            return lista;
        }

        /// <summary>
        /// Shared by buscarPorLogin and buscarTodosMotivadores, so both queries must return every
        /// usuario column. A NULL text column fails the string cast.
        /// </summary>
        private static Usuario lerUsuario(SqlDataReader leitor)
        {
            Usuario usuario = new Usuario((string)leitor["nome"], (string)leitor["sobrenome"], (string)leitor["email"],
                (string)leitor["login"], (string)leitor["senha"], Convert.ToInt32(leitor["sexo"]),
                Convert.ToDouble(leitor["altura"]), Convert.ToDateTime(leitor["nascimento"]));
            // The constructor takes no id, so the key is assigned afterwards; editar and remover
            // depend on it.
            usuario.Id = Convert.ToInt32(leitor["idusuario"]);
            return usuario;
        }

        public void cadastrar(Usuario usuario)
        {
            // No id is sent. To get the row's idusuario, callers look the user up again by login.
            executar("INSERT INTO usuario (nome, sobrenome, email, login, senha, sexo, altura, nascimento) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                usuario.Nome, usuario.Sobrenome, usuario.Email, usuario.Login, usuario.SenhaCliente, usuario.Sexo, usuario.Altura, usuario.Nascimento);
        }

        public void editar(Usuario usuario)
        {
            executar("UPDATE usuario SET nome = @p0, sobrenome = @p1, email = @p2, login = @p3, senha = @p4, sexo = @p5, altura = @p6, nascimento = @p7 WHERE idusuario = @p8",
                usuario.Nome, usuario.Sobrenome, usuario.Email, usuario.Login, usuario.SenhaCliente, usuario.Sexo, usuario.Altura, usuario.Nascimento, usuario.Id);
        }

        public void remover(Usuario usuario)
        {
            // Deletes only from usuario. Rows in the other tables are not named by this statement.
            executar("DELETE FROM usuario WHERE idusuario = @p0", usuario.Id);
        }

        public Usuario buscarPorLogin(Usuario usuario)
        {
            List<Usuario> encontrados = buscar("SELECT * FROM usuario WHERE login = @p0", usuario.Login, lerUsuario);
            // When several rows share a login, the first one returned is used. When none matches,
            // the result is null, which is what the tests check after remover.
            return encontrados.Count > 0 ? encontrados[0] : null;
        }

        public void adicionarAtividade(Atividade atividade, Usuario usuario)
        {
            // usuario.Id ties the row to its owner. The activity's own Id is not sent.
            executar("INSERT INTO atividade (idusuario, tipo, duracao, intensidade, calorias, data) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                usuario.Id, atividade.Tipo, atividade.Duracao, atividade.Intensidade, atividade.Calorias, atividade.Data);
        }

        public void removerAtividade(Atividade atividade)
        {
            // The row is found by its own id alone; the owner plays no part.
            executar("DELETE FROM atividade WHERE idatividade = @p0", atividade.Id);
        }

        public List<Atividade> buscarAtividades(Usuario usuario)
        {
            return buscar("SELECT * FROM atividade WHERE idusuario = @p0", usuario.Id, leitor =>
            {
                Atividade atividade = new Atividade((string)leitor["tipo"], Convert.ToInt32(leitor["duracao"]),
                    Convert.ToInt32(leitor["intensidade"]), Convert.ToInt32(leitor["calorias"]), Convert.ToDateTime(leitor["data"]));
                atividade.Id = Convert.ToInt32(leitor["idatividade"]);
                return atividade;
            });
        }

        public void adicionarMensagem(Mensagem mensagem, Usuario usuario)
        {
            executar("INSERT INTO mensagem (idusuario, texto, data, remetente) VALUES (@p0, @p1, @p2, @p3)",
                usuario.Id, mensagem.Texto, mensagem.Data, mensagem.Remetente);
        }

        public void removerMensagem(Mensagem mensagem)
        {
            executar("DELETE FROM mensagem WHERE idmensagem = @p0", mensagem.Id);
        }

        public List<Mensagem> buscarMensagens(Usuario usuario)
        {
            return buscar("SELECT * FROM mensagem WHERE idusuario = @p0", usuario.Id, leitor =>
            {
                // Remetente is stored and read back as an integer, not as a user object.
                Mensagem mensagem = new Mensagem((string)leitor["texto"], Convert.ToDateTime(leitor["data"]), Convert.ToInt32(leitor["remetente"]));
                mensagem.Id = Convert.ToInt32(leitor["idmensagem"]);
                return mensagem;
            });
        }

        public void adicionarMeta(Meta meta, Usuario usuario)
        {
            executar("INSERT INTO meta (idusuario, descricao, data, ficha) VALUES (@p0, @p1, @p2, @p3)",
                usuario.Id, meta.Descricao, meta.Data, meta.Ficha);
        }

        public void removerMeta(Meta meta)
        {
            executar("DELETE FROM meta WHERE idmeta = @p0", meta.Id);
        }

        public List<Meta> buscarMetas(Usuario usuario)
        {
            return buscar("SELECT * FROM meta WHERE idusuario = @p0", usuario.Id, leitor =>
            {
                Meta meta = new Meta((string)leitor["descricao"], Convert.ToDateTime(leitor["data"]), (string)leitor["ficha"]);
                meta.Id = Convert.ToInt32(leitor["idmeta"]);
                return meta;
            });
        }

        public void adicionarPeso(Peso peso, Usuario usuario)
        {
            executar("INSERT INTO peso (idusuario, kg, data) VALUES (@p0, @p1, @p2)", usuario.Id, peso.Kilogramas, peso.Data);
        }

        public void removerPeso(Peso peso)
        {
            executar("DELETE FROM peso WHERE idpeso = @p0", peso.Id);
        }

        public List<Peso> buscarPesos(Usuario usuario)
        {
            return buscar("SELECT * FROM peso WHERE idusuario = @p0", usuario.Id, leitor =>
            {
                Peso peso = new Peso(Convert.ToDouble(leitor["kg"]), Convert.ToDateTime(leitor["data"]));
                peso.Id = Convert.ToInt32(leitor["idpeso"]);
                return peso;
            });
        }

        public void adicionarRefeicao(Refeicao refeicao, Usuario usuario)
        {
            // Copos_De_Agua is written here, although the Refeicao constructor used when reading
            // does not take it.
            executar("INSERT INTO refeicao (idusuario, data, tipo, calorias, descricao, infonutricionais, nome, coposdeagua) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                usuario.Id, refeicao.Data, refeicao.Tipo, refeicao.Calorias, refeicao.Descricao, refeicao.infoNutricionais, refeicao.Nome, refeicao.Copos_De_Agua);
        }

        public void removerRefeicao(Refeicao refeicao)
        {
            executar("DELETE FROM refeicao WHERE idrefeicao = @p0", refeicao.Id);
        }

        public List<Refeicao> buscarRefeicao(Usuario usuario)
        {
            return buscar("SELECT * FROM refeicao WHERE idusuario = @p0", usuario.Id, leitor =>
            {
                Refeicao refeicao = new Refeicao(Convert.ToDateTime(leitor["data"]), (string)leitor["tipo"], Convert.ToInt32(leitor["calorias"]),
                    (string)leitor["descricao"], (string)leitor["infonutricionais"], (string)leitor["nome"]);
                refeicao.Id = Convert.ToInt32(leitor["idrefeicao"]);
                // Set after construction because the constructor has no parameter for it.
                refeicao.Copos_De_Agua = Convert.ToInt32(leitor["coposdeagua"]);
                return refeicao;
            });
        }

        public void adicionarMotivador(Usuario motivador, Usuario motivado)
        {
            // Direction matters: idmotivador is the user who motivates, idmotivado the user being
            // motivated.
            executar("INSERT INTO motivador (idmotivador, idmotivado) VALUES (@p0, @p1)", motivador.Id, motivado.Id);
        }

        public void removerMotivador(Usuario motivador, Usuario motivado)
        {
            executar("DELETE FROM motivador WHERE idmotivador = @p0 AND idmotivado = @p1", motivador.Id, motivado.Id);
        }

        public List<Usuario> buscarTodosMotivadores(Usuario motivado)
        {
            // Returns the users who motivate the given user. For example, after
            // adicionarMotivador(ana, bia), this returns ana for bia and nothing for ana.
            return buscar("SELECT usuario.* FROM usuario JOIN motivador ON motivador.idmotivador = usuario.idusuario WHERE motivador.idmotivado = @p0",
                motivado.Id, lerUsuario);
        }

        public void adicionarFoto(Usuario usuario, Foto foto)
        {
            // The image bytes go into arquivo unchanged and come back in buscarFotos through a
            // byte[] cast.
            executar("INSERT INTO foto (idusuario, descricao, arquivo) VALUES (@p0, @p1, @p2)", usuario.Id, foto.Descricao, foto.Imagem);
        }

        public void removerFoto(Foto foto)
        {
            // Foto's key property is named ID, unlike the Id of the other types.
            executar("DELETE FROM foto WHERE idfoto = @p0", foto.ID);
        }

        public List<Foto> buscarFotos(Usuario usuario)
        {
            return buscar("SELECT * FROM foto WHERE idusuario = @p0", usuario.Id, leitor =>
            {
                Foto foto = new Foto((string)leitor["descricao"], (byte[])leitor["arquivo"]);
                foto.ID = Convert.ToInt32(leitor["idfoto"]);
                return foto;
            });
        }
    }
}

/*
 * Declares the storage contract for Usuario records and the items tied to each one: Atividade,
 * Mensagem, Meta, Peso, Refeicao, Foto and motivator links between two users. Adding an item also
 * takes its owning Usuario, but removing takes only the item. Each buscar method returns a List
 * for one user.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using WakeMeUp.basicas;

namespace WakeMeUp.interfaceRepositorio
{
    public interface InterfaceRepUsuario
    {
        void cadastrar(Usuario usuario);
        void editar(Usuario usuario);
        void remover(Usuario usuario);
        /// <summary>
        /// The lookup takes a whole Usuario rather than a plain key.
        /// </summary>
        Usuario buscarPorLogin(Usuario usuario);
        void adicionarAtividade(Atividade atividade, Usuario usuario);
        void removerAtividade(Atividade atividade);
        List<Atividade> buscarAtividades(Usuario usuario);
        void adicionarMensagem(Mensagem mensagem, Usuario usuario);
        void removerMensagem(Mensagem mensagem);
        List<Mensagem> buscarMensagens(Usuario usuario);
        void adicionarMeta(Meta meta, Usuario usuario);
        void removerMeta(Meta meta);
        List<Meta> buscarMetas(Usuario usuario);
        void adicionarPeso(Peso peso, Usuario usuario);
        void removerPeso(Peso peso);
        List<Peso> buscarPesos(Usuario usuario);
        void adicionarRefeicao(Refeicao refeicao, Usuario usuario);
        void removerRefeicao(Refeicao refeicao);
        List<Refeicao> buscarRefeicao(Usuario usuario);
        void adicionarMotivador(Usuario motivador, Usuario motivado);
        void removerMotivador(Usuario motivador, Usuario motivado);
        List<Usuario> buscarTodosMotivadores(Usuario motivado);
        /// <summary>
        /// Unlike the other add methods, the user comes first and the item second.
        /// </summary>
        void adicionarFoto(Usuario usuario, Foto foto);
        void removerFoto(Foto foto);
        List<Foto> buscarFotos(Usuario usuario);
    }
}

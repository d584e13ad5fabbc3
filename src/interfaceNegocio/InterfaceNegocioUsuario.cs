/*
 * Declares the business operations on one user's account and on the records tied to that user:
 * activities, messages, goals, weights, meals, photos and links to other users who motivate them.
 * Every add method takes the record together with the owning user. Every remove method except
 * removerMotivador takes only the record. Each search takes a user and returns that user's records
 * as a list.
 */
using System.Collections.Generic;
using WakeMeUp.basicas;

namespace WakeMeUp.interfaceNegocio
{
    /// <summary>
    /// Business contract for a user and the records the user owns, as NegocioUsuario implements it.
    /// </summary>
    public interface InterfaceNegocioUsuario
    {
        bool cadastrar(Usuario usuario);
        bool editar(Usuario usuario);
        bool remover(Usuario usuario);
        /// <summary>
        /// Throughout the interface, the record comes first and the owner second; adicionarFoto
        /// reverses this order.
        /// </summary>
        bool adicionarAtividade(Atividade atividade, Usuario usuario);
        bool removerAtividade(Atividade atividade);
        bool adicionarMensagem(Mensagem mensagem, Usuario usuario);
        bool removerMensagem(Mensagem mensagem);
        bool adicionarMeta(Meta meta, Usuario usuario);
        bool removerMeta(Meta meta);
        bool adicionarPeso(Peso peso, Usuario usuario);
        bool removerPeso(Peso peso);
        bool adicionarRefeicao(Refeicao refeicao, Usuario usuario);
        bool removerRefeicao(Refeicao refeicao);
        /// <summary>
        /// Links two users in one direction: the first argument motivates the second.
        /// </summary>
        bool adicionarMotivador(Usuario motivador, Usuario motivado);
        bool removerMotivador(Usuario motivador, Usuario motivado);
        bool adicionarFoto(Usuario usuario, Foto foto);
        bool removerFoto(Foto foto);
        /// <summary>
        /// The lookup key is passed as a whole Usuario, not as a login string.
        /// </summary>
        Usuario buscarPorLogin(Usuario usuario);
        List<Atividade> buscarAtividades(Usuario usuario);
        List<Mensagem> buscarMensagens(Usuario usuario);
        List<Meta> buscarMetas(Usuario usuario);
        List<Peso> buscarPesos(Usuario usuario);
        List<Refeicao> buscarRefeicao(Usuario usuario);
        List<Usuario> buscarTodosMotivadores(Usuario motivado);
        List<Foto> buscarFotos(Usuario usuario);
    }
}

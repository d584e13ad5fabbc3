/*
 * Guards each user-related operation with null checks before handing it to the RepUsuario that the
 * constructor creates and this class keeps for its lifetime. Write methods follow one pattern: a
 * null argument throws the exception that matches its type, otherwise the repository call runs and
 * true is returned. Callers therefore see either true or an exception, never false. Lookup methods
 * check the user and return the repository's result unchanged. No exception from the repository is
 * caught here, so it reaches the caller as thrown.
 */
using System.Data.SqlClient;
using System.Collections.Generic;

using WakeMeUp.exceptions;
using WakeMeUp.interfaceNegocio;
using WakeMeUp.basicas;
using WakeMeUp.repositorio;



namespace WakeMeUp.negocio
{
    public class NegocioUsuario : InterfaceNegocioUsuario
    {
        /// <summary>
        /// Set only by the constructor; every operation in this class goes through this one
        /// repository.
        /// </summary>
        private RepUsuario repositorio;
        /// <summary>
        /// Construtor da classe de negocio de Usuario
        /// </summary>
        public NegocioUsuario() { repositorio = new RepUsuario(); }

        /// <summary>
        /// metodo que salva no banco de dados a informação de um usuario
        /// </summary>
        /// <param name="usuario">Usuario a ser salvo no banco de dados</param>
        /// <returns>retorna true caso o usuario seja cadastro</returns>
        public bool cadastrar(Usuario usuario)
        {
            // Starts false, but every path either sets it to true or throws, so false is never
            // returned.
            bool status = false;
            if (usuario != null) {

                // Status becomes true only after this call returns; if the repository throws, the
                // exception propagates and nothing is returned.
                repositorio.cadastrar(usuario);
                status = true;
           }
            else
            { throw new UsuarioInvalidoException(); }
           
            return status;
        }

        /// <summary>
        /// metodo que altera no banco de dados a informação de um usuario
        /// </summary>
        /// <param name="usuario">Usuario a ser salvo no banco de dados</param>
        /// <returns>retorna true caso o usuario seja alterado</returns>
        public bool editar(Usuario usuario)
        {
            bool status = false;
            if (usuario !=null)
            {
                repositorio.editar(usuario);
                status = true;
            }
            else
            { throw new UsuarioInvalidoException(); }

            return status;
        }

         /// <summary>
        /// Metodo que remove do banco um determinado usuario
        /// </summary>
        /// <param name="usuario">Usuario que sera removido do banco de dados</param>
        /// <returns>retorna true caso o usuario seja removido</returns>
        public bool remover(Usuario usuario)
        {
            // Only the reference is checked here; whether the user exists in storage is left to
            // repositorio.remover.
            bool status = false;
            if (usuario != null)
            {
                repositorio.remover(usuario);
                status = true;
            }
            else
            { throw new UsuarioInvalidoException(); }

            return status;
        }
        public bool adicionarAtividade(Atividade atividade, Usuario usuario)
        {
            bool status = false;

            // The activity is checked before the user, so a call with both arguments null throws
            // AtividadeInvalidaException, not UsuarioInvalidoException.
            if (atividade != null)
            {
                if (usuario != null)
                {

                    repositorio.adicionarAtividade(atividade, usuario);
                    status = true;
                }
                else
                { throw new UsuarioInvalidoException(); }
            }
            else
            { throw new AtividadeInvalidaException(); }


            return status;
        }

        /// <summary>
        /// Takes no user: the activity alone is handed to the repository, so it has to carry
        /// whatever the repository needs to find it.
        /// </summary>
        public bool removerAtividade(Atividade atividade)
        {
            bool status = false;
            if (atividade != null)
            {
                repositorio.removerAtividade(atividade);
                status = true;
            }
            else
            { throw new AtividadeInvalidaException(); }

            return status;
        }

        public bool adicionarMensagem(Mensagem mensagem, Usuario usuario)
        {
            bool status = false;
            // Message first, then user: with both null the caller gets MensagemInvalidaException.
            if (mensagem != null)
            {
                if (usuario != null)
                {
                    repositorio.adicionarMensagem(mensagem, usuario);
                    status = true;
                }
                else { throw new UsuarioInvalidoException(); }
            }
            else { throw new MensagemInvalidaException(); }


            return status;
        }

        public bool removerMensagem(Mensagem mensagem)
        {
            bool status = false;
            if (mensagem != null)
            {
                repositorio.removerMensagem(mensagem);
                status = true;
            }
            else { throw new MensagemInvalidaException(); }

            return status;
        }

        public bool adicionarMeta(Meta meta, Usuario usuario)
        {
            bool status = false;
            // A null goal throws MetaInvalidaException even when the user is also null.
            if (meta != null)
            {
                if (usuario != null)
                {
                    repositorio.adicionarMeta(meta, usuario);
                    status = true;

                }
                else { throw new UsuarioInvalidoException(); }
            }
            else { throw new MetaInvalidaException(); }
            return status;
        }

        public bool removerMeta(Meta meta)
        {
            bool status = false;
            if (meta != null)
            {
                repositorio.removerMeta(meta);
                status = true;
            }
            else { throw new MetaInvalidaException(); }

            return status;
        }

        /// <summary>
        /// A null weight throws PesoInvalidoException.
        /// </summary>
        public bool adicionarPeso(Peso peso, Usuario usuario)
        {
            bool status = false;
            // Weight is checked before user, so both null gives PesoInvalidoException.
            if (peso != null)
            {
                if (usuario != null)
                {
                    repositorio.adicionarPeso(peso, usuario);
                    status = true;
                }
                else { throw new UsuarioInvalidoException(); }
            }
            else { throw new PesoInvalidoException(); }


            return status;
        }

        /// <summary>
        /// A null weight here also throws PesoInvalidoException.
        /// </summary>
        public bool removerPeso(Peso peso)
        {
            bool status = false;
            if (peso != null)
            {
                // The Peso is passed on as it is; its Id, which its constructor never sets, is
                // whatever the caller assigned.
                repositorio.removerPeso(peso);
                status = true;
            }
            else { throw new PesoInvalidoException(); }

            return status;
        }

       
        public bool adicionarRefeicao(Refeicao refeicao, Usuario usuario)
        {
            bool status = false;
            // Meal first, then user: with both null the caller gets RefeicaoInvalidaException.
            if (refeicao != null)
            {
                if (usuario != null)
                {
                    repositorio.adicionarRefeicao(refeicao, usuario);
                    status = true;
                }
                else { throw new UsuarioInvalidoException(); }

            }
            else { throw new RefeicaoInvalidaException(); }

            return status;
        }


        /// <summary>
        /// Like the other remove methods, it needs only the meal and throws
        /// RefeicaoInvalidaException for null.
        /// </summary>
        public bool removerRefeicao(Refeicao refeicao)
        {
            bool status = false;
            if (refeicao != null)
            {
                repositorio.removerRefeicao(refeicao);
                status = true;
            }
            else { throw new RefeicaoInvalidaException(); }


            return status;
        }

        public bool adicionarMotivador(Usuario motivador, Usuario motivado) {
            bool status = false;
            // Both null checks throw the same UsuarioInvalidoException, so the exception type does
            // not tell the caller whether the motivator or the motivated user was null.
            if (motivador != null)
            {
                if (motivado != null)
                {
                   repositorio.adicionarMotivador(motivador,motivado);
                   status = true;
                }
                else { throw new UsuarioInvalidoException(); }
            }
            else { throw new UsuarioInvalidoException(); }


            return status;
        }

      
        /// <summary>
        /// Mirrors adicionarMotivador, including the shared exception for either null argument.
        /// </summary>
        public bool removerMotivador(Usuario motivador, Usuario motivado)
        {
            bool status = false;
            if (motivador != null)
            {
                if (motivado != null)
                {
                    repositorio.removerMotivador(motivador, motivado);
                    status = true;
                }
                else { throw new UsuarioInvalidoException(); }
            }
            else { throw new UsuarioInvalidoException(); }

            return status;
        }



        public bool adicionarFoto(Usuario usuario, Foto foto)
        {
            bool status = false;
            // Unlike the other add methods, the user is checked before the item, so with both
            // arguments null this throws UsuarioInvalidoException, not FotoInvalidaException.
            if (usuario != null)
            {
                if (foto != null)
                {
                    // Only the Foto reference is checked; its Imagem bytes and Descricao reach the
                    // repository as they are, even if empty.
                    repositorio.adicionarFoto(usuario, foto);
                    status = true;
                }
                else { throw new  FotoInvalidaException(); }
            }else { throw new UsuarioInvalidoException(); }
            return status;
        }


        /// <summary>
        /// A null photo throws FotoInvalidaException; otherwise only the Foto is passed on.
        /// </summary>
        public bool removerFoto(Foto foto)
        {
            bool status = false;
            if (foto != null)
            {
                repositorio.removerFoto(foto);
                status = true;
            }else {throw new FotoInvalidaException();}
            return status;
        }




        /// <summary>
        /// Returns whatever the repository returns for the login in usuario, without checking it,
        /// so a not-found case reaches the caller exactly as the repository reports it.
        /// </summary>
        public Usuario buscarPorLogin(Usuario usuario)
        {
            if (usuario != null)
            {
                return repositorio.buscarPorLogin(usuario);
            }
            else { throw new UsuarioInvalidoException(); }
            
        }



        /// <summary>
        /// The list comes straight from the repository and is not assigned to usuario.Atividade, so
        /// the user object's own list is left as it was.
        /// </summary>
        public List<Atividade> buscarAtividades(Usuario usuario)
        {
            if (usuario != null)
            {
                return repositorio.buscarAtividades(usuario);
            }
            else { throw new UsuarioInvalidoException(); }
        }



        /// <summary>
        /// Same shape as buscarAtividades: a null user throws, otherwise the repository's list is
        /// returned directly.
        /// </summary>
        public List<Mensagem> buscarMensagens(Usuario usuario)
        {
            if (usuario != null)
            {
                return repositorio.buscarMensagens(usuario);
            }
            else { throw new UsuarioInvalidoException(); }
        }



        public List<Meta> buscarMetas(Usuario usuario)
        {
            if (usuario != null)
            {
                return repositorio.buscarMetas(usuario);
            }
            else { throw new UsuarioInvalidoException(); }
        }



        /// <summary>
        /// Returns the repository's weight list for the user; usuario.Peso is not updated.
        /// </summary>
        public List<Peso> buscarPesos(Usuario usuario)
        {
            if (usuario != null)
            {
                return repositorio.buscarPesos(usuario);
            }
            else { throw new UsuarioInvalidoException(); }
        }



        public List<Refeicao> buscarRefeicao(Usuario usuario)
        {
            if (usuario != null)
            {
                return repositorio.buscarRefeicao(usuario);
            }
            else { throw new UsuarioInvalidoException(); }
        }

        /// <summary>
        /// The argument is the motivated user; the returned list holds that user's motivators as
        /// the repository builds them.
        /// </summary>
        public List<Usuario> buscarTodosMotivadores(Usuario motivado)
        {
            if (motivado != null)
            {
                return repositorio.buscarTodosMotivadores(motivado);
            }
            else { throw new UsuarioInvalidoException(); }
        }


        /// <summary>
        /// A null user throws UsuarioInvalidoException; otherwise the repository's photo list is
        /// returned and usuario.Album is left untouched.
        /// </summary>
        public List<Foto> buscarFotos(Usuario usuario)
        {
            if (usuario != null)
            {
                return repositorio.buscarFotos(usuario);
            }
            else { throw new UsuarioInvalidoException(); }

        }
    }
}

using WakeMeUp.basicas;
using WakeMeUp.negocio;
using System.Collections.Generic;


namespace WakeMeUp.fachada
{
    /// <summary>
    /// Single entry point for the UI, forwarding every call to one NegocioUsuario. getInstancia
    /// shares an instance, but the constructor is public, so pages can also create their own.
    /// </summary>
    public class Fachada
    {
        public static Fachada instancia;
        public Fachada()
        {
            negocioUsuario = new NegocioUsuario();
        }



        /// <summary>
        /// Metodo que instancia o objeto fachada
        /// </summary>
        /// <returns>retorna uma referencia a fachada</returns>
        public static Fachada getInstancia()
        {
            if (instancia == null)
            {
                instancia = new Fachada();
            }
            return instancia;
        }
        

        /// <summary>
        /// referencia a negocio, vide NegocioUsuario.
        /// </summary>
        private NegocioUsuario negocioUsuario;

        /// <summary>
        /// metodo que salva no banco de dados a informação de um usuario
        /// </summary>
        /// <param name="usuario">Usuario a ser salvo no banco de dados</param>
        /// <returns>retorna true caso o usuario seja cadastro</returns>
        public bool cadastrar(Usuario usuario)
        {
            return negocioUsuario.cadastrar(usuario);
        }

        /// <summary>
        /// metodo que altera no banco de dados a informação de um usuario
        /// </summary>
        /// <param name="usuario">Usuario a ser salvo no banco de dados</param>
        /// <returns>retorna true caso o usuario seja alterado</returns>
        public bool editar(Usuario usuario)
        {
            return negocioUsuario.editar(usuario);
        }

        /// <summary>
        /// Metodo que remove do banco um determinado usuario
        /// </summary>
        /// <param name="usuario">Usuario que sera removido do banco de dados</param>
        /// <returns>retorna true caso o usuario seja removido</returns>
        public bool remover(Usuario usuario)
        {
            return negocioUsuario.remover(usuario);
        }

        public bool adicionarAtividade(Atividade atividade, Usuario usuario)
        {
            return negocioUsuario.adicionarAtividade(atividade,usuario);
        }

        public bool removerAtividade(Atividade atividade)
        {
            
                return negocioUsuario.removerAtividade(atividade);
            
        }

        public bool adicionarMensagem(Mensagem mensagem, Usuario usuario)
        {
            return negocioUsuario.adicionarMensagem(mensagem,usuario);
        }

        public bool removerMensagem(Mensagem mensagem)
        {
   
                return negocioUsuario.removerMensagem(mensagem);
            
        }

        public bool adicionarMeta(Meta meta, Usuario usuario)
        {
            return negocioUsuario.adicionarMeta(meta,usuario);
        }

        public bool removerMeta(Meta meta)
        {
        
                return negocioUsuario.removerMeta(meta);
            
        }

        public bool adicionarPeso(Peso peso, Usuario usuario)
        {
            return negocioUsuario.adicionarPeso(peso, usuario);
        }

        public bool removerPeso(Peso peso)
        {
        
                return negocioUsuario.removerPeso(peso);
           
        }


        public bool adicionarRefeicao(Refeicao refeicao, Usuario usuario)
        {
            return negocioUsuario.adicionarRefeicao(refeicao, usuario);
        }


        public bool removerRefeicao(Refeicao refeicao)
        {
            
                return negocioUsuario.removerRefeicao(refeicao);
        }





        public bool adicionarMotivador(Usuario motivador, Usuario motivado)
        {
            return negocioUsuario.adicionarMotivador(motivador, motivado);
        }


        public bool removerMotivador(Usuario motivador, Usuario motivado)
        {
            return negocioUsuario.removerMotivador(motivador, motivado);
        }



        public bool adicionarFoto(Usuario usuario, Foto foto)
        {
            return negocioUsuario.adicionarFoto(usuario, foto);
        }


        public bool removerFoto(Foto foto)
        {
            return negocioUsuario.removerFoto(foto);
        }


        /// <summary>
        /// Metodo que busca no banco de dados um usuario de um determinado login
        /// </summary>
        /// <param name="usuario">Usuario que contem o login a ser buscado</param>
        /// <returns>retorna o usuario que possui o login passado </returns>
        public Usuario buscarPorLogin(Usuario usuario)
        {
            return negocioUsuario.buscarPorLogin(usuario);
        }


        public List<Atividade> buscarAtividades(Usuario usuario)
        {
            return negocioUsuario.buscarAtividades(usuario);
        }

        public List<Mensagem> buscarMensagens(Usuario usuario)
        {
            return negocioUsuario.buscarMensagens(usuario);
        }

        public List<Meta> buscarMetas(Usuario usuario)
        {
            return negocioUsuario.buscarMetas(usuario);
        }

        public List<Peso> buscarPesos(Usuario usuario)
        {
            return negocioUsuario.buscarPesos(usuario);
        }

        public List<Refeicao> buscarRefeicao(Usuario usuario)
        {
            return negocioUsuario.buscarRefeicao(usuario);
        }

        public List<Usuario> buscarTodosMotivadores(Usuario motivado)
        {
            return negocioUsuario.buscarTodosMotivadores(motivado);
        }


        public List<Foto> buscarFotos(Usuario usuario)
        {
            return negocioUsuario.buscarFotos(usuario);
        }
    }
}

/*
 * Holds a user's profile (names, email, login, password, sex, height, birth date, Id) and
 * in-memory lists of that user's motivators, activities, meals, goals, weights, messages and
 * photos. Each value is exposed through a get/set property that does no checks. The full
 * constructor prepares five of the lists and the empty constructor prepares none. Code that builds
 * a Usuario with only an Id, as the page handlers do, therefore gets an object whose lists are all
 * null.
 */
using System.Collections.Generic;
using System;

namespace WakeMeUp.basicas
{
    public class Usuario
    {
        //Nome, sobrenome, senha login e email 
       private String _nome;
       private String _sobrenome;
       private String _email;
       private String _login;
       private String _senha;
       private int _id;
       private int _sexo;
       private double _altura;
       private DateTime _nascimento;
        private List<Usuario> _motivadores;
        private List<Atividade> _HistoricoAtividades;
        private List<Refeicao> _HistoricoRefeicoes;
        private List<Meta> _HistoricoMetas;
        private List<Peso> _HistoricoPesos;
        private List<Mensagem> _HistoricoMensagens;
        private List<Foto> _albumDeFotos;



        /// <summary>
        /// Leaves every field at its default: strings and all seven lists are null, and Id, Sexo
        /// and Altura are 0. Callers must assign a list before adding to it.
        /// </summary>
        public Usuario() { }

        public Usuario(String nome, String sobrenome, String email, String login, String senha, int sexo, double altura, DateTime nascimento)
        {

            this._nome = nome;
            this._sobrenome = sobrenome;
            this._sexo = sexo;
            this._login = login;
            this._email = email;
            this._senha = senha;
            this._nascimento = nascimento;
            this._altura = altura;


            // Creates empty lists for motivators, activities, meals, goals and weights.
            // _HistoricoMensagens and _albumDeFotos are not created here, so Mensagem and Album
            // stay null until their setters are called.
            this._motivadores = new List<Usuario>();
            this._HistoricoAtividades = new List<Atividade>();
            this._HistoricoRefeicoes = new List<Refeicao>();
            this._HistoricoMetas = new List<Meta>();
            this._HistoricoPesos = new List<Peso>();
        }

        public int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

         public int Sexo
        {
            get { return this._sexo; }
            set { this._sexo = value; }
        }

         public DateTime Nascimento
         {
             get { return this._nascimento; }
             set { this._nascimento = value; }
         } 
        public String Nome
        {
            
                get { return this._nome; }
                set { this._nome = value; }
            
        }
        public String Sobrenome
        {
            
                get { return this._sobrenome; }
                set { this._sobrenome = value; }
            
        }

        public double Altura
        {

            get { return this._altura; }
            set { this._altura = value; }

        }
        /// <summary>
        /// SenhaCliente is the property for _senha, the senha constructor argument.
        /// </summary>
        public String SenhaCliente
        {
            
                get { return this._senha; }
                set { this._senha = value; }
            
        }

        public String Email
        {
            
                get { return this._email; }
                set { this._email = value; }
            
        }

        public String Login
        {

            
                get { return this._login; }
                set { this._login = value; }
                
           
        }

        /// <summary>
        /// These list setters replace the whole list reference rather than copying items, so the
        /// caller's list and the user's list become the same object.
        /// </summary>
        public List<Atividade> Atividade
        {
            set { this._HistoricoAtividades = value; }
            get { return this._HistoricoAtividades; }

        }
        public List<Peso> Peso
        {
            set { this._HistoricoPesos = value; }
            get { return this._HistoricoPesos; }

        }
        public List<Meta> Meta
        {
            set { this._HistoricoMetas = value; }
            get { return this._HistoricoMetas; }

        }
        public List<Refeicao> Refeicao
        {
            set { this._HistoricoRefeicoes = value; }
            get { return this._HistoricoRefeicoes; }

        }
        public List<Mensagem> Mensagem { 
             set { this._HistoricoMensagens = value; }
            get { return this._HistoricoMensagens; }

        }

        public List<Foto> Album {

            set { this._albumDeFotos = value; }
            get { return this._albumDeFotos; }   
        }

       
    }
}

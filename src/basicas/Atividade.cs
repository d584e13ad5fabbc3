/*
 * Holds one exercise record: type, duration, intensity, calories burned and date. Each value is
 * read and written through a property that does no checks.
 */
using System;

namespace WakeMeUp.basicas
{
    public class Atividade
    {
        private int _idAtividade;
        private String _tipo;
        private int _duracao;
        private int _intensidade;
        private int _caloriasQueimadas;
        private DateTime _data;
        public Atividade() { }

        /// <summary>
        /// Fills every field except Id, which stays 0 until the Id setter runs. Duracao comes
        /// before intensidade in the parameters, so positional calls must keep that order.
        /// </summary>
        public Atividade(String tipo, int duracao, int intensidade, int caloriasQueimadas, DateTime data)
        {

            this._tipo = tipo;
            this._intensidade = intensidade;
            this._duracao = duracao;
            this._data = data;
            this._caloriasQueimadas = caloriasQueimadas;
        }

        public int Id
        {
            get { return this._idAtividade; }
            set { this._idAtividade = value; }

        }

        /// <summary>
        /// Calorias reads and writes _caloriasQueimadas, the value passed to the constructor as
        /// caloriasQueimadas.
        /// </summary>
        public int Calorias
        {
            get { return this._caloriasQueimadas; }
            set { this._caloriasQueimadas = value; }
        }

        public DateTime Data
        {
            get { return this._data; }
            set { this._data = value; }
        }

        public int Duracao
        {
            
                get { return this._duracao; }
                set { this._duracao = value; }
        }
        public int Intensidade
        {

            
                get { return this._intensidade; }
                set { this._intensidade = value; }
        }
        public String Tipo
        {

            get { return this._tipo; }
            set { this._tipo = value; }
        }
    }
}

/*
 * Holds one meal record: date, type, calories, description, nutrition info, name and a count of
 * glasses of water. Each value sits behind a plain get/set property that does no checks.
 */
using System;

namespace WakeMeUp.basicas
{
    public class Refeicao
    {
        private int _idRefeicao;
        private int _coposDeAgua;
        private DateTime _data;
        private string _tipo;
        private int _calorias;
        private string _descricao;
        private string _infoNutricionais;
        private string _nome;

        public Refeicao() { }


        /// <summary>
        /// Sets every field except Id and the water count, which stay 0 until their setters are
        /// called. The parameters run from date first to name last, an order that differs from the
        /// properties, so positional calls must follow this list.
        /// </summary>
        public Refeicao( DateTime data, string tipo, int calorias, string descricao, string infoNutricionais, string nome )
        {
            
            _data = data;
            _tipo = tipo;
            _calorias = calorias;
            _descricao = descricao;
            _infoNutricionais = infoNutricionais;
            _nome = nome;
           
        }

        public int Id
        {
            get { return this._idRefeicao; }
            set { this._idRefeicao = value; }
        }

        /// <summary>
        /// This setter is the only way to record glasses of water, since no constructor takes that
        /// value.
        /// </summary>
        public int Copos_De_Agua
        {
            get { return this._coposDeAgua; }
            set { this._coposDeAgua = value; }

        }
        public DateTime Data
        {

            get { return this._data; }
            set { this._data = value; }
        }
        public string Tipo
        {

            get { return this._tipo; }
            set { this._tipo = value; }
        }
        public int Calorias
        {

            get { return this._calorias; }
            set { this._calorias = value; }
        }
        public string Descricao
        {

            get { return this._descricao; }
            set { this._descricao = value; }
        }
        /// <summary>
        /// Reads and writes _infoNutricionais, the infoNutricionais constructor argument.
        /// </summary>
        public string infoNutricionais
        {

            get { return this._infoNutricionais; }
            set { this._infoNutricionais = value; }
        }
        public string Nome
        {

            get { return this._nome; }
            set { this._nome = value; }
            
        }

    }
   
}

/*
 * Holds one goal: a description, the date it was reached, a ficha text and an Id, all behind plain
 * get/set properties.
 */
using System;

namespace WakeMeUp.basicas
{
    public class Meta
    {
        
        
        private int _idMetas;
        /// <summary>
        /// These three fields have no access modifier, so C# makes them private, like _idMetas.
        /// </summary>
        String _descricao;
       DateTime _dataDaConquista;
       String _fichaExercicios;


        public Meta() { }
       /// <summary>
       /// The data argument is the value read back through Data; Id stays 0 until it is set.
       /// </summary>
       public Meta(String descricao, DateTime data,String  ficha)
       {
           this._descricao = descricao;
           this._dataDaConquista = data;
           this._fichaExercicios = ficha;
       }

        /********** Métodos getters e setters ***********/
        public int Id
        {
            get { return this._idMetas; }
            set { this._idMetas = value; }
        }
        public DateTime Data
        {
            get { return this._dataDaConquista; }
            set { this._dataDaConquista = value; }
        }

        public String Descricao
        {

            get { return this._descricao; }
            set { this._descricao = value; }
        }
        public String Ficha
        {

            get { return this._fichaExercicios; }
            set { this._fichaExercicios = value; }

        }
    }
}

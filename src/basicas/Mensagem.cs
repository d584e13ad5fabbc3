/*
 * Holds one message: its text, its date, an Id, and the sender given as an integer id rather than
 * a Usuario object.
 */
using System;

namespace WakeMeUp.basicas
{
    public class Mensagem
    {
        private int _idMsg;
        private String _texto;
        private DateTime _data;
        private int _Idremetente;

        public Mensagem() { }

        /// <summary>
        /// Sets text, date and sender; Id is left at 0 until it is assigned.
        /// </summary>
        public Mensagem(String txt, DateTime data, int remetente)
        {

            this._texto = txt;
            this._data = data;
            this._Idremetente = remetente;

        }

        public int Id
        {
            get { return this._idMsg; }
            set { this._idMsg = value; }
        }

        public DateTime Data
        {
            get { return this._data; }
            set { this._data = value; }
        }

        /// <summary>
        /// Exposes _Idremetente, the sender id that came in through the constructor's remetente
        /// parameter.
        /// </summary>
        public int Remetente
        {
            get { return this._Idremetente; }
            set { this._Idremetente = value; }
        }
        public String Texto
        {
            get { return this._texto; }
            set { this._texto = value; }
        }

    }
}

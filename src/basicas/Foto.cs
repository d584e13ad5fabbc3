/*
 * Holds one photo: a description, the image bytes and an ID. Its properties store and return
 * values as given.
 */
using System;

namespace WakeMeUp.basicas
{
    public class Foto
    {
        private String _descricao;
        private byte[] _arquivo;
        private int _Id;
        
        public Foto() { }
        public Foto(String descricao, Byte[] arqv)
        {
            this._descricao = descricao;
            this._arquivo = arqv;
        }

        public String Descricao
        {
            get { return this._descricao; }
            set { this._descricao = value; }
        }

        /// <summary>
        /// Returns the same array the constructor or setter received, so changes made to that array
        /// show through this Foto.
        /// </summary>
        public Byte[] Imagem
        {
            
            get { return this._arquivo;}
            set { this._arquivo = value; }

        }

        public int ID
        { 
          get { return this._Id; }
          set {this._Id = value;}
        }
    }
}

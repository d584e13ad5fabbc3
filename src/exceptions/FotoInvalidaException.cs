/*
 * Thrown by NegocioUsuario when a photo argument is null; fixed message.
 */
using System;

namespace WakeMeUp.exceptions
{
    public class FotoInvalidaException : System.Exception
    {
        public FotoInvalidaException()
            : base("Foto inválida") { }
    }
}

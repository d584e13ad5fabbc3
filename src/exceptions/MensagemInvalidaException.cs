/*
 * Thrown by NegocioUsuario when a message argument is null; fixed message.
 */
using System;

namespace WakeMeUp.exceptions
{
    public class MensagemInvalidaException : System.Exception
    {
        public MensagemInvalidaException()
            : base("Mensagem inválida") { }
    }
}

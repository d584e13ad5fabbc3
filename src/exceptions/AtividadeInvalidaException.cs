/*
 * Exception that NegocioUsuario throws when an activity argument is null.
 */
using System;

namespace WakeMeUp.exceptions
{
    public class AtividadeInvalidaException : System.Exception
    {
        public AtividadeInvalidaException()
            : base("Atividade inválida exception") { }
    }
}

/*
 * Thrown by NegocioUsuario when a meal argument is null; fixed message.
 */
using System;

namespace WakeMeUp.exceptions
{
    public class RefeicaoInvalidaException : System.Exception
    {
        public RefeicaoInvalidaException()
            : base("Refeição inválida") { }
    }
}

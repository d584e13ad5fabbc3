/*
 * Exception with the fixed message "Índice inválido"; it carries no index.
 */
using System;

namespace WakeMeUp.exceptions
{
    public class IndiceInvalidoException : System.Exception
    {
        public IndiceInvalidoException()
            : base("Índice inválido") { }
    }
}

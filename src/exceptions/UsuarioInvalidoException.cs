/*
 * Thrown by NegocioUsuario for any null user, including either motivator argument.
 */
using System;

namespace WakeMeUp.exceptions
{
    public class UsuarioInvalidoException : System.Exception
    {
        public UsuarioInvalidoException()
            : base("Usuário inválido") { }
    }
}

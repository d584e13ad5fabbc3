using System;

namespace WakeMeUp.exceptions
{
    /// <summary>
    /// Thrown when a goal argument is null.
    /// </summary>
    public class MetaInvalidaException : System.Exception
    {
        public MetaInvalidaException()
            : base("Meta inválida") { }
    }
}

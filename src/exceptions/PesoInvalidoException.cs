/*
 * Thrown for a null weight; it passes no message, so Exception's default applies.
 */
using System;

namespace WakeMeUp.exceptions
{
    public class PesoInvalidoException : Exception
    {
        public PesoInvalidoException() { }
    }
}

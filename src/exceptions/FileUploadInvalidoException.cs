/*
 * Exception with the fixed message "FileUpload inválido" and no data.
 */
using System;

namespace WakeMeUp.exceptions
{
    public class FileUploadInvalidoException : System.Exception
    {
        public FileUploadInvalidoException()
            : base("FileUpload inválido") { }
    }
}

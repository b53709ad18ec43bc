/*
 * An Exception subclass that is built from a message only.
 */
using System;

namespace SELRIVAN.Commons.ElreVel.Exceptions
{
    public class SELRIVANException : Exception
    {
        public SELRIVANException(string message)
            : base(message)
        {
        }
    }
}

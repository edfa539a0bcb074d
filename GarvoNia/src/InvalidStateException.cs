/*
 * Declares an exception type that only its own code can construct.
 */
using System;


namespace GarvoNia
{
    internal class InvalidStateException : Exception
    {
        private InvalidStateException()
        { }
    }
}

/*
 * Exception types raised by the library. All derive from A2LibException and so from
 * ApplicationException, which lets one catch of A2LibException cover them.
 */
using System;

namespace ValreRex.ASAP2.A2Lib
{
    public class A2LibException : ApplicationException
    {
        public A2LibException() { }
        public A2LibException(string message) : base(message) { }
    }

    /// <summary>
    /// Thrown by A2LibDataRaw.ClampValue when a value breaks its limits and throwing is enabled, or
    /// when it converts to text that is not accepted.
    /// </summary>
    public class LimitViolationException : A2LibException
    {
        public LimitViolationException() { }
    }

    public class CannotConvertStringException : A2LibException
    {
        public CannotConvertStringException() { }
    }

    public class InvalidHexFileFormatException : A2LibException
    {
        public InvalidHexFileFormatException() { }
        public InvalidHexFileFormatException(string message) : base(message) { }
    }

    public class AddressOutOfRangeException : A2LibException
    {
        public AddressOutOfRangeException() { }
        public AddressOutOfRangeException(string message) : base(message) { }
    }
}

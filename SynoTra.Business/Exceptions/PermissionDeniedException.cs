/*
 * Exception signalling denied permission; an optional message is passed to the base Exception.
 */
using System;

namespace SynoTra.Business.Exceptions;

public class PermissionDeniedException : Exception
{
    public PermissionDeniedException()
    {
    }

    public PermissionDeniedException(string message) : base(message)
    {
    }
}

/*
 * Declares a one-way conversion from a TIn value to a TOut.
 */
using System;

namespace Garvovex.Logging.Server.Utility
{
    public interface IConverter<TIn, TOut>
    {
        TOut Convert(TIn inVal);
    }
}

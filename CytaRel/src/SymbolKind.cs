/*
 * Distinguishes five kinds of symbol, numbered 0 through 4 in declared order.
 */
using System;

namespace CytaRel
{
    public enum SymbolKind
    {
        Enum,
        Variable,
        POU,
        Action,
        Type
    }
}

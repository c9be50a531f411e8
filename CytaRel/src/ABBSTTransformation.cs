/*
 * Declares three empty classes, TransformedSetOrReset, SynthesizedTemporaries and
 * GeneratedLiteral, with no fields or methods.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel
{
    // =======================================================
    // Additional stuff
    // =======================================================

    class TransformedSetOrReset { }
    class SynthesizedTemporaries { }
    class GeneratedLiteral { }
}

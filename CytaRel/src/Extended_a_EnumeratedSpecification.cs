/*
 * Adds a list of every enumerated value in the specification to the generated
 * a_EnumeratedSpecification node, and overrides Clone so that a copy keeps this extended type.
 */
using System.Collections.Generic;

using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel
{
    public class Extended_a_EnumeratedSpecification: a_EnumeratedSpecification
    {
        public Extended_a_EnumeratedSpecification(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        const int EnumeratedValueIndex = 1;
        public List<i_EnumeratedValue> AllEnumeratedValues
        {
            get
            {
                // The delegate pulls EnumeratedValue out of one a_EnumeratedSpecification_S1 part.
                // The base helper receives it together with element index 1.
                GetPart<i_EnumeratedValue, a_EnumeratedSpecification_S1> ad =
                    (a_EnumeratedSpecification_S1 x) => { return x.EnumeratedValue; };
                return Pattern_ax_axS_All(EnumeratedValueIndex, ad);
            }
        }

        public override Node Clone()
        {
            // The copy is built from the same Alternative and then passed to base.CloneTo.
            Extended_a_EnumeratedSpecification clone = new Extended_a_EnumeratedSpecification(base.Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }
}

/*
 * Token node for t_CfcStart. It adds nothing to Token except a Clone override that returns a
 * t_CfcStart.
 */
using System;

using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the token 't_CfcStart'. 
    /// It extends 'Token'.
    /// </summary>
    public class t_CfcStart:  Token
    {

        public t_CfcStart(TokenPattern pattern, String image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override Node Clone()
        {
            // The copy is rebuilt from the original's pattern, image, start line and start column,
            // then handed to base.CloneTo.
            t_CfcStart clone = new t_CfcStart(base.Pattern,base.Image,base.StartLine,base.StartColumn);
            base.CloneTo(clone);
            return clone;
        }
    }
}

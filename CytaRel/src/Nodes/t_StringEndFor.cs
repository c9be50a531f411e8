/*
 * Token node for t_StringEndFor. It adds nothing to Token except a Clone override that keeps the
 * t_StringEndFor type.
 */
using System;

using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the token 't_StringEndFor'. 
    /// It extends 'Token'.
    /// </summary>
    public class t_StringEndFor:  Token
    {

        public t_StringEndFor(TokenPattern pattern, String image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override Node Clone()
        {
            // The copy is rebuilt from the original's pattern, image, start line and start column,
            // then passed to base.CloneTo.
            t_StringEndFor clone = new t_StringEndFor(base.Pattern,base.Image,base.StartLine,base.StartColumn);
            base.CloneTo(clone);
            return clone;
        }
    }
}

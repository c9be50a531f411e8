/*
 * Token node for t_StringExpression. It adds nothing to Token except a Clone override that keeps
 * the t_StringExpression type on copies.
 */
using System;

using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the token 't_StringExpression'. 
    /// It extends 'Token'.
    /// </summary>
    public class t_StringExpression:  Token
    {

        public t_StringExpression(TokenPattern pattern, String image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override Node Clone()
        {
            // The copy is rebuilt from the original's pattern, image, start line and start column,
            // then passed to base.CloneTo.
            t_StringExpression clone = new t_StringExpression(base.Pattern,base.Image,base.StartLine,base.StartColumn);
            base.CloneTo(clone);
            return clone;
        }
    }
}

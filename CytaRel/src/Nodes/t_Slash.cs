using System;

using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the token 't_Slash'. 
    /// It extends 'Token' and implements the
    /// 'i_FbdTypeName' and 'i_MultiplyOperator' interfaces.
    /// </summary>
    public class t_Slash:  Token, i_FbdTypeName, i_MultiplyOperator
    {

        public t_Slash(TokenPattern pattern, String image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override Node Clone()
        {
            // The copy keeps the same concrete type, so it still satisfies both interfaces this
            // token is used through.
            t_Slash clone = new t_Slash(base.Pattern,base.Image,base.StartLine,base.StartColumn);
            base.CloneTo(clone);
            return clone;
        }
    }
}

using System;

using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the token 't_Asterisk'. 
    /// It extends 'Token' and implements the
    /// 'i_FbdTypeName' and 'i_MultiplyOperator' interfaces.
    /// </summary>
    public class t_Asterisk:  Token, i_FbdTypeName, i_MultiplyOperator
    {

        public t_Asterisk(TokenPattern pattern, String image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override Node Clone()
        {
            // The copy keeps the concrete type so it can still stand in as a type name or a
            // multiply operator.
            t_Asterisk clone = new t_Asterisk(base.Pattern,base.Image,base.StartLine,base.StartColumn);
            base.CloneTo(clone);
            return clone;
        }
    }
}

using System;

using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the token 't_StringPersistent'. 
    /// It extends 'Token' and implements the
    /// 'i_VarOptions' interface.
    /// </summary>
    public class t_StringPersistent:  Token, i_VarOptions
    {

        public t_StringPersistent(TokenPattern pattern, String image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override Node Clone()
        {
            // The clone keeps the same pattern, image and start position, so it reports the same
            // source location as the original.
            t_StringPersistent clone = new t_StringPersistent(base.Pattern,base.Image,base.StartLine,base.StartColumn);
            base.CloneTo(clone);
            return clone;
        }
    }
}

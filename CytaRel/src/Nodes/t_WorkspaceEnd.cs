/*
 * Token node for t_WorkspaceEnd. It adds nothing to Token except a Clone override that keeps the
 * t_WorkspaceEnd type.
 */
using System;

using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the token 't_WorkspaceEnd'. 
    /// It extends 'Token'.
    /// </summary>
    public class t_WorkspaceEnd:  Token
    {

        public t_WorkspaceEnd(TokenPattern pattern, String image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override Node Clone()
        {
            // The copy is rebuilt from the original's pattern, image, start line and start column,
            // then passed to base.CloneTo.
            t_WorkspaceEnd clone = new t_WorkspaceEnd(base.Pattern,base.Image,base.StartLine,base.StartColumn);
            base.CloneTo(clone);
            return clone;
        }
    }
}

using System;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized token for the t_StringFalse alternative.
     */
    public class t_StringFalse : Token, i_BooleanLiteral_A1_S0, i_BooleanLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {

        /**
         * Creates a new token.
         *
         * @param pattern the token pattern
         * @param image the token image (i.e. sequence of characters that
         *            was matched)
         * @param line the line number where the token was found
         * @param column the column number where the token was found
         */
        public t_StringFalse(TokenPattern pattern, String image, int line, int col) : base(pattern, image, line, col) {
            // Do nothing
        }

        /// <summary>
        /// The token implements the whole expression chain of interfaces, so it can stand directly
        /// wherever an expression or input is typed. The copy keeps pattern, image and position.
        /// </summary>
        public override Node Clone() {
            t_StringFalse n = new t_StringFalse(base.Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(n);
            return n;
        }

    }

}

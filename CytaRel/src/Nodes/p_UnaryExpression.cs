/*
 * Content returns child 0 cast to i_UnaryExpression. Implementing the chain of expression
 * interfaces, from i_Term up to i_Expression, plus several subscript, assignment and input slots,
 * lets this wrapper fill any of those places in the tree.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    public class p_UnaryExpression : SpecializedProduction, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, INode {


        // Constructor
        public p_UnaryExpression(ProductionPatternAlternative alt) : base(alt) {}
        public i_UnaryExpression Content {
            get {
                return (i_UnaryExpression)this.GetChildAt(0);
            } 
        }

    }





}

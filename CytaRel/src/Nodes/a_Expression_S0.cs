/*
 * Gives typed access to one expression sub-node: an or keyword in child group 0 and the
 * xor-expression operand after it in group 1. Each returns null when its group, bounded by
 * consecutive elementIndices entries, is empty.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;







namespace CytaRel.Nodes {
    public class a_Expression_S0 : SpecializedProduction, i_Expression_S0, INode{


        // Constructor
        public a_Expression_S0(ProductionPatternAlternative alt) : base(alt) {}
        public t_StringOr StringOr{
            get{
                if(this.elementIndices[0] < this.elementIndices[1]){
                    return (t_StringOr)this.GetChildAt(this.elementIndices[0]);
                }else{
                    return null;
                }
            }
        }
        public i_XorExpression XorExpression{
            get{
                if(this.elementIndices[1] < this.elementIndices[2]){
                    return (i_XorExpression)this.GetChildAt(this.elementIndices[1]);
                }else{
                    return null;
                }
            }
        }
        /// <summary>
        /// Casts to the concrete a_XorExpression, so it throws when the operand is another
        /// i_XorExpression implementation, such as a bare t_Identifier or t_Integer token.
        /// </summary>
        public a_XorExpression XorExpressionDirect{
            get{
                if(this.elementIndices[1] < this.elementIndices[2]){
                    return (a_XorExpression)this.GetChildAt(this.elementIndices[1]);
                }else{
                    return null;
                }
            }
        }

        // Clone method
        public override Node Clone() {
            a_Expression_S0 clone = new a_Expression_S0(this.Alternative);
            this.CloneTo(clone);
            return clone;
        }

    }








}

/*
 * Parse-tree node with two single-child elements: a t_StringLdAnd token at element 0 and an
 * LdOperator at element 1. Both are found through the elementIndices boundaries and returned as
 * null when absent. Implementing i_LdInput lets the node appear wherever that input interface is
 * expected.
 */
using PerCederberg.Grammatica.Runtime;
namespace CytaRel.Nodes
{
    public class a_LdAnd : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
        i_LdAnd, 
        i_LdInput
    
    {

        public a_LdAnd(ProductionPatternAlternative alt)
            : base(alt)
        {
            
         }

      public  t_StringLdAnd    StringLdAnd
      {
	     get 
         {    
              
            if (elementIndices[(int)(0)] < elementIndices[(int)(1)]) {       
                return (t_StringLdAnd) (GetChildAt((int)elementIndices[(int)(0)]));
            }
            return null;                

	     }
     }
      public  i_LdOperator    LdOperator
      {
	     get 
         {    
              
            if (elementIndices[(int)(1)] < elementIndices[(int)(2)]) {       
                return (i_LdOperator) (GetChildAt((int)elementIndices[(int)(1)]));
            }
            return null;                

	     }
     }
      public  a_LdOperator    LdOperatorDirect
      {
	     get 
         {    
              
            // This is the same child as LdOperator, cast to the concrete a_LdOperator, which
            // throws if the child is another type.
            if (elementIndices[(int)(1)] < elementIndices[(int)(2)]) {       
                return (a_LdOperator) (GetChildAt((int)elementIndices[(int)(1)]));
            }
            return null;                

	     }
     }


        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_LdAnd n = new a_LdAnd(Alternative);
      this.CloneTo(n);
            return n;
          }

    }
}

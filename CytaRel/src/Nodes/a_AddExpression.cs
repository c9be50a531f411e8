/*
 * Parse-tree node built on Grammatica's SpecializedProduction, whose elementIndices array marks
 * where each element's children begin and end. Element 0 is a single Term child, and element 1 is
 * a run of zero or more AddExpression_S0 children. Each accessor finds a child by those boundaries
 * and casts it, returning null when the range is empty. The class implements many expression
 * interfaces, so one node can stand wherever any of them is expected.
 */
using System.Collections.Generic;

using PerCederberg.Grammatica.Runtime;
namespace CytaRel.Nodes
{
    public class a_AddExpression : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
        i_AddExpression, 
        i_EquExpression, 
        i_Comparison, 
        i_AndExpression, 
        i_XorExpression, 
        i_Expression, 
        i_Subscript, 
        i_ParamAssignment, 
        i_FbInvocation_S0, 
        i_PrimaryExpression_A3_S1, 
        i_LdInput,
        i_FbdInput
    
    {

        public a_AddExpression(ProductionPatternAlternative alt)
            : base(alt)
        {
            
         }

      public  i_Term    Term
      {
	     get 
         {    
              
            // Children from elementIndices[0] up to elementIndices[1] make up the Term. An empty
            // range means the element is absent, so the getter returns null.
            if (elementIndices[(int)(0)] < elementIndices[(int)(1)]) {       
                return (i_Term) (GetChildAt((int)elementIndices[(int)(0)]));
            }
            return null;                

	     }
     }
      public  a_Term    TermDirect
      {
	     get 
         {    
              
            if (elementIndices[(int)(0)] < elementIndices[(int)(1)]) {       
                return (a_Term) (GetChildAt((int)elementIndices[(int)(0)]));
            }
            return null;                

	     }
     }

      public  i_AddExpression_S0 AddExpression_S0(int index) {
                 
            // The index counts from the start of the run. With elementIndices {0,1,4}, index 2
            // reads child 3, and index 3 returns null because 4 is not below 4.
            if (elementIndices[(int)(1)] + index < elementIndices[(int)(2)]) {
                return (i_AddExpression_S0) (GetChildAt((int) (elementIndices[(int)(1)] + index)));
            }
            return null;                
   
          }
          
          public  List<i_AddExpression_S0> AddExpression_S0List {
      get {
            // A new list is built on every read. It is empty, never null, when the run has no
            // children.
            List<i_AddExpression_S0> n = new List<i_AddExpression_S0>();
            for (int x = elementIndices[(int)(1)] ; x < elementIndices[(int)(2)]; x++)
                    n.Add((i_AddExpression_S0) (GetChildAt(x)));
                return n;
          }
          } 

                                            public  a_AddExpression_S0 AddExpression_S0Direct(int index) {
                 
            if (elementIndices[(int)(1)] + index < elementIndices[(int)(2)]) {
                // This uses the same offset rule as AddExpression_S0, but the concrete cast throws
                // InvalidCastException if the child has another type.
                return (a_AddExpression_S0) (GetChildAt((int) (elementIndices[(int)(1)] + index)));
            }
            return null;                
   
          }
          
              public  List<a_AddExpression_S0> AddExpression_S0DirectList {
      get {
            List<a_AddExpression_S0> n = new List<a_AddExpression_S0>();
            for (int x = elementIndices[(int)(1)] ; x < elementIndices[(int)(2)]; x++)
                    n.Add((a_AddExpression_S0) (GetChildAt(x)));
                return n;
          }
          } 
                    /// <summary>
                    /// Overriding Clone keeps the copy's runtime type. The base CloneTo is then
                    /// applied to the new instance.
                    /// </summary>
                    public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_AddExpression n = new a_AddExpression(Alternative);
      this.CloneTo(n);
            return n;
          }

    }
}

/*
 * Parse-tree node whose children form three consecutive single-child elements, located through
 * elementIndices. Element 0 is a CaseListElement_A1_S0, element 1 an IntegerLiteral, and element 2
 * a CaseListElement_A1_S1. Each getter returns the first child of its range
 * elementIndices[k]..elementIndices[k+1] when that range is non-empty, and null otherwise.
 * Interface-typed getters and their Direct partners read the same child; the Direct ones mostly
 * cast to a concrete class.
 */
using PerCederberg.Grammatica.Runtime;
namespace CytaRel.Nodes
{
    public class a_CaseListElement_A1 : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
        i_CaseListElement, 
        i_CaseList

    {

        public a_CaseListElement_A1(ProductionPatternAlternative alt)
            : base(alt)
        {

         }

      public  i_CaseListElement_A1_S0    CaseListElement_A1_S0
      {
	     get 
         {    
              
            // If elementIndices starts {0,0,1,2}, element 0 is empty and this returns null, while
            // IntegerLiteral reads child 0 and CaseListElement_A1_S1 reads child 1.
            if (elementIndices[(int)(0)] < elementIndices[(int)(1)]) {       
                return (i_CaseListElement_A1_S0) (GetChildAt((int)elementIndices[(int)(0)]));
            }
            return null;                

	     }
     }
      public  i_CaseListElement_A1_S0    CaseListElement_A1_S0Direct
      {
	     get 
         {    
              
            if (elementIndices[(int)(0)] < elementIndices[(int)(1)]) {       
                return (i_CaseListElement_A1_S0) (GetChildAt((int)elementIndices[(int)(0)]));
            }
            return null;                

	     }
     }
      public  i_IntegerLiteral    IntegerLiteral
      {
	     get 
         {    
              
            if (elementIndices[(int)(1)] < elementIndices[(int)(2)]) {       
                return (i_IntegerLiteral) (GetChildAt((int)elementIndices[(int)(1)]));
            }
            return null;                

	     }
     }
      public  a_IntegerLiteral    IntegerLiteralDirect
      {
	     get 
         {    
              
            // The concrete cast throws InvalidCastException if the child at this position is some
            // other node type.
            if (elementIndices[(int)(1)] < elementIndices[(int)(2)]) {       
                return (a_IntegerLiteral) (GetChildAt((int)elementIndices[(int)(1)]));
            }
            return null;                

	     }
     }
      public  i_CaseListElement_A1_S1    CaseListElement_A1_S1
      {
	     get 
         {    
              
            if (elementIndices[(int)(2)] < elementIndices[(int)(3)]) {       
                return (i_CaseListElement_A1_S1) (GetChildAt((int)elementIndices[(int)(2)]));
            }
            return null;                

	     }
     }
      public  a_CaseListElement_A2_S1    CaseListElement_A2_S1Direct
      {
	     get 
         {    
              
            // This reads the same child as CaseListElement_A1_S1, cast to a_CaseListElement_A2_S1.
            if (elementIndices[(int)(2)] < elementIndices[(int)(3)]) {       
                return (a_CaseListElement_A2_S1) (GetChildAt((int)elementIndices[(int)(2)]));
            }
            return null;                

	     }
     }


        /// <summary>
        /// The copy is built from this node's Alternative, so it keeps the same production shape
        /// before CloneTo runs.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_CaseListElement_A1 n = new a_CaseListElement_A1(Alternative);
      this.CloneTo(n);
            return n;
          }

    }
}

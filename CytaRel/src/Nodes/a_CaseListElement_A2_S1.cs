/*
 * Parse-tree node with two single-child elements: a t_Range token at element 0 and a RangeEnd at
 * element 1. Each is located through the elementIndices boundaries and comes back null when its
 * range is empty. The class implements three S1 interfaces, so one node type can serve under each
 * of them.
 */
using System;

using PerCederberg.Grammatica.Runtime;
namespace CytaRel.Nodes
{
    public class a_CaseListElement_A2_S1 : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
        i_CaseListElement_A1_S1,
        i_CaseListElement_A2_S1,
        i_CaseListElement_A0_S1
    
    {

        public a_CaseListElement_A2_S1(ProductionPatternAlternative alt)
            : base(alt)
        {
            
         }

      public  t_Range    Range
      {
	     get 
         {    
              
            if (elementIndices[(int)(0)] < elementIndices[(int)(1)]) {       
                return (t_Range) (GetChildAt((int)elementIndices[(int)(0)]));
            }
            return null;                

	     }
     }
      public  i_RangeEnd    RangeEnd
      {
	     get 
         {    
              
            if (elementIndices[(int)(1)] < elementIndices[(int)(2)]) {       
                return (i_RangeEnd) (GetChildAt((int)elementIndices[(int)(1)]));
            }
            return null;                

	     }
     }
      public  a_RangeEnd    RangeEndDirect
      {
	     get 
         {    
              
            // This is the same child as RangeEnd. The cast to a_RangeEnd throws if the child is
            // another node type.
            if (elementIndices[(int)(1)] < elementIndices[(int)(2)]) {       
                return (a_RangeEnd) (GetChildAt((int)elementIndices[(int)(1)]));
            }
            return null;                

	     }
     }


        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_CaseListElement_A2_S1 n = new a_CaseListElement_A2_S1(Alternative);
      this.CloneTo(n);
            return n;
          }

    }
}

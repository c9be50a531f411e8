/*
 * Parse-tree node with three single-child elements in order: a t_StringRet token, an
 * FbdExpressionTag and an FbdInput. Each getter checks that its range
 * elementIndices[k]..elementIndices[k+1] is non-empty and returns the first child there, or null.
 * The class itself implements i_FbdInput, so its own FbdInput child can be another a_FbdReturn,
 * and such nodes can nest.
 */
using PerCederberg.Grammatica.Runtime;
namespace CytaRel.Nodes
{
    public class a_FbdReturn : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
        i_FbdReturn,
        i_FbdInput
    
    {

        public a_FbdReturn(ProductionPatternAlternative alt)
            : base(alt)
        {
            
         }

      public  t_StringRet    StringRet
      {
	     get 
         {    
              
            // With elementIndices {0,1,2,3}, StringRet, FbdExpressionTag and FbdInput read
            // children 0, 1 and 2.
            if (elementIndices[(int)(0)] < elementIndices[(int)(1)]) {       
                return (t_StringRet) (GetChildAt((int)elementIndices[(int)(0)]));
            }
            return null;                

	     }
     }
      public  i_FbdExpressionTag    FbdExpressionTag
      {
	     get 
         {    
              
            if (elementIndices[(int)(1)] < elementIndices[(int)(2)]) {       
                return (i_FbdExpressionTag) (GetChildAt((int)elementIndices[(int)(1)]));
            }
            return null;                

	     }
     }
      public  a_FbdExpressionTag    FbdExpressionTagDirect
      {
	     get 
         {    
              
            if (elementIndices[(int)(1)] < elementIndices[(int)(2)]) {       
                return (a_FbdExpressionTag) (GetChildAt((int)elementIndices[(int)(1)]));
            }
            return null;                

	     }
     }
      public  i_FbdInput    FbdInput
      {
	     get 
         {    
              
            if (elementIndices[(int)(2)] < elementIndices[(int)(3)]) {       
                return (i_FbdInput) (GetChildAt((int)elementIndices[(int)(2)]));
            }
            return null;                

	     }
     }
      public  i_FbdInput    FbdInputDirect
      {
	     get 
         {    
              
            // This reads the same child with the same interface cast as FbdInput.
            if (elementIndices[(int)(2)] < elementIndices[(int)(3)]) {       
                return (i_FbdInput) (GetChildAt((int)elementIndices[(int)(2)]));
            }
            return null;                

	     }
     }


        /// <summary>
        /// The copy is built from this node's Alternative, so it keeps the same production shape.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_FbdReturn n = new a_FbdReturn(Alternative);
      this.CloneTo(n);
            return n;
          }

    }
}

/*
 * Parse-tree node whose children are four single tokens (t_FbdStart, t_StringNetworks, t_Colon and
 * t_Integer) followed by a run of FbdNetwork children. elementIndices holds the boundaries:
 * element k occupies children elementIndices[k] up to elementIndices[k+1], so the networks run
 * from elementIndices[4] to elementIndices[5]. Single getters return null for an empty range,
 * indexed getters offset into the run, and list getters copy the run into a new list.
 */
using System.Collections.Generic;

using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes 
{
    public class a_FunctionBlockDiagram : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
        i_FunctionBlockDiagram,
        i_FunctionBody, 
        i_FunctionBlockBody 
    
    {

        public a_FunctionBlockDiagram(ProductionPatternAlternative alt)
            : base(alt)
        {
            
         }

      public  t_FbdStart    FbdStart
      {
	     get 
         {    
              
            if (elementIndices[(int)(0)] < elementIndices[(int)(1)]) {       
                return (t_FbdStart) (GetChildAt((int)elementIndices[(int)(0)]));
            }
            return null;                

	     }
     }
      public  t_StringNetworks    StringNetworks
      {
	     get 
         {    
              
            if (elementIndices[(int)(1)] < elementIndices[(int)(2)]) {       
                return (t_StringNetworks) (GetChildAt((int)elementIndices[(int)(1)]));
            }
            return null;                

	     }
     }
      public  t_Colon    Colon
      {
	     get 
         {    
              
            if (elementIndices[(int)(2)] < elementIndices[(int)(3)]) {       
                return (t_Colon) (GetChildAt((int)elementIndices[(int)(2)]));
            }
            return null;                

	     }
     }
      public  t_Integer    Integer
      {
	     get 
         {    
              
            if (elementIndices[(int)(3)] < elementIndices[(int)(4)]) {       
                return (t_Integer) (GetChildAt((int)elementIndices[(int)(3)]));
            }
            return null;                

	     }
     }

      public  i_FbdNetwork FbdNetwork(int index) {
                 
            // With elementIndices {0,1,2,3,4,7}, index 0 reads child 4 and index 2 reads child 6.
            // Index 3 returns null because 7 is not below 7.
            if (elementIndices[(int)(4)] + index < elementIndices[(int)(5)]) {
                return (i_FbdNetwork) (GetChildAt((int) (elementIndices[(int)(4)] + index)));
            }
            return null;                
   
          }
          
          public  List<i_FbdNetwork> FbdNetworkList {
      get {
            // A new list is made on every read, so adding to it or removing from it leaves the
            // node's children unchanged. With no networks the list is empty.
            List<i_FbdNetwork> n = new List<i_FbdNetwork>();
            for (int x = elementIndices[(int)(4)] ; x < elementIndices[(int)(5)]; x++)
                    n.Add((i_FbdNetwork) (GetChildAt(x)));
                return n;
          }
          } 

                                            public  a_FbdNetwork FbdNetworkDirect(int index) {
                 
            // This uses the same offset rule as FbdNetwork, but the concrete cast throws if a
            // child in the run has another type.
            if (elementIndices[(int)(4)] + index < elementIndices[(int)(5)]) {
                return (a_FbdNetwork) (GetChildAt((int) (elementIndices[(int)(4)] + index)));
            }
            return null;                
   
          }
          
              public  List<a_FbdNetwork> FbdNetworkDirectList {
      get {
            List<a_FbdNetwork> n = new List<a_FbdNetwork>();
            for (int x = elementIndices[(int)(4)] ; x < elementIndices[(int)(5)]; x++)
                    n.Add((a_FbdNetwork) (GetChildAt(x)));
                return n;
          }
          } 
                    public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_FunctionBlockDiagram n = new a_FunctionBlockDiagram(Alternative);
      this.CloneTo(n);
            return n;
          }

    }
}

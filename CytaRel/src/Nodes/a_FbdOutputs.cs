/*
 * Gives typed access to a parsed outputs section: a keyword, a colon and an integer token in the
 * first three child groups, followed by a repeated group of output nodes. Group k spans the
 * children from elementIndices[k] up to elementIndices[k+1]. An empty single group reads as null,
 * and the repeated group is read by offset (null past its end) or as a new list. Every getter
 * casts, so an unexpected child type throws.
 */
using PerCederberg.Grammatica.Runtime;
using System;
using System.Collections.Generic;
using CytaRel.Nodes;







namespace CytaRel.Nodes {
    public class a_FbdOutputs : SpecializedProduction, i_FbdOutputs, INode{


        // Constructor
        public a_FbdOutputs(ProductionPatternAlternative alt) : base(alt) {}
        public t_StringOutputs StringOutputs{
            get{
                if(this.elementIndices[0] < this.elementIndices[1]){
                    return (t_StringOutputs)this.GetChildAt(this.elementIndices[0]);
                }else{
                    return null;
                }
            }
        }
        public t_Colon Colon{
            get{
                if(this.elementIndices[1] < this.elementIndices[2]){
                    return (t_Colon)this.GetChildAt(this.elementIndices[1]);
                }else{
                    return null;
                }
            }
        }
        public t_Integer Integer{
            get{
                // The value comes back as the t_Integer token; no numeric conversion happens here.
                if(this.elementIndices[2] < this.elementIndices[3]){
                    return (t_Integer)this.GetChildAt(this.elementIndices[2]);
                }else{
                    return null;
                }
            }
        }

        // Single sub-element return
        public i_FbdOutput FbdOutput(int index) {
            // With elementIndices[3] = 3 and elementIndices[4] = 6 there are three outputs: index
            // 0 gives child 3, index 2 gives child 5 and index 3 gives null.
            if (this.elementIndices[3] + index < this.elementIndices[4]) {
                return (i_FbdOutput)this.GetChildAt(this.elementIndices[3] + index);
            }else{
                return null;
            } 
        }
        
        // List sub-element return
        public List<i_FbdOutput> FbdOutputList {
            get {
                List<i_FbdOutput> list = new List<i_FbdOutput>();
                
                // A new list is built per read, in child order. When no outputs were parsed the
                // loop never runs and the list is empty.
                for(int i=this.elementIndices[3]; i < this.elementIndices[4]; i++){ 
                    list.Add( (i_FbdOutput)this.GetChildAt( i )); 
                }

                return list;
            }
        }

        // Single sub-element return (Direct type)
        public a_FbdOutput FbdOutputDirect(int index) {
            if (this.elementIndices[3] + index < this.elementIndices[4]) {
                return (a_FbdOutput)this.GetChildAt(this.elementIndices[3] + index);
            }else{
                return null;
            } 
        }
        
        // List sub-element return (Direct type)
        public List<a_FbdOutput> FbdOutputDirectList {
            get {
                List<a_FbdOutput> list = new List<a_FbdOutput>();
                
                for(int i=this.elementIndices[3]; i < this.elementIndices[4]; i++){ 
                    list.Add( (a_FbdOutput)this.GetChildAt( i )); 
                }

                return list;
            }
        }

        // Clone method
        public override Node Clone() {
            a_FbdOutputs clone = new a_FbdOutputs(this.Alternative);
            this.CloneTo(clone);
            return clone;
        }

    }








}

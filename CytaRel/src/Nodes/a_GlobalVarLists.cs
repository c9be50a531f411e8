/*
 * Gives typed access to a parsed global variable list: an identifier in child group 0, followed by
 * a repeated group of variable declaration sections in group 1. Group k spans the children from
 * elementIndices[k] up to elementIndices[k+1]. The identifier reads as null when its group is
 * empty. The declarations are read by offset or copied into a new list, with each child cast on
 * the way.
 */
using PerCederberg.Grammatica.Runtime;
using System;
using System.Collections.Generic;
using CytaRel.Nodes;







namespace CytaRel.Nodes {
    public class a_GlobalVarLists : SpecializedProduction, i_GlobalVarLists, i_TopLevelElement, i_Start, INode{


        // Constructor
        public a_GlobalVarLists(ProductionPatternAlternative alt) : base(alt) {}
        public t_Identifier Identifier{
            get{
                // Equal bounds mean no identifier was parsed, which is reported as null rather
                // than as an error.
                if(this.elementIndices[0] < this.elementIndices[1]){
                    return (t_Identifier)this.GetChildAt(this.elementIndices[0]);
                }else{
                    return null;
                }
            }
        }

        // Single sub-element return
        public i_VarDeclarations VarDeclarations(int index) {
            // With elementIndices {0,1,4} the declarations are children 1 to 3: index 0 gives
            // child 1, index 2 gives child 3 and index 3 gives null.
            if (this.elementIndices[1] + index < this.elementIndices[2]) {
                return (i_VarDeclarations)this.GetChildAt(this.elementIndices[1] + index);
            }else{
                return null;
            } 
        }
        
        // List sub-element return
        public List<i_VarDeclarations> VarDeclarationsList {
            get {
                List<i_VarDeclarations> list = new List<i_VarDeclarations>();
                
                for(int i=this.elementIndices[1]; i < this.elementIndices[2]; i++){ 
                    list.Add( (i_VarDeclarations)this.GetChildAt( i )); 
                }

                return list;
            }
        }

        // Single sub-element return (Direct type)
        public a_VarDeclarations VarDeclarationsDirect(int index) {
            if (this.elementIndices[1] + index < this.elementIndices[2]) {
                return (a_VarDeclarations)this.GetChildAt(this.elementIndices[1] + index);
            }else{
                return null;
            } 
        }
        
        // List sub-element return (Direct type)
        public List<a_VarDeclarations> VarDeclarationsDirectList {
            get {
                // Each read allocates a new list; an empty group gives an empty list.
                List<a_VarDeclarations> list = new List<a_VarDeclarations>();
                
                for(int i=this.elementIndices[1]; i < this.elementIndices[2]; i++){ 
                    list.Add( (a_VarDeclarations)this.GetChildAt( i )); 
                }

                return list;
            }
        }

        // Clone method
        public override Node Clone() {
            a_GlobalVarLists clone = new a_GlobalVarLists(this.Alternative);
            this.CloneTo(clone);
            return clone;
        }

    }








}

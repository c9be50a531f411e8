/*
 * Gives typed access to the children of one parsed action declaration node. Each child group k
 * spans the children from elementIndices[k] up to, but not including, elementIndices[k+1]. A
 * single-element property returns the child at its group's start, or null when the group is empty.
 * The repeated variable-declaration group is read by offset or copied into a list. Every getter
 * casts the child, so a child of another type throws InvalidCastException instead of returning
 * null. Clone rebuilds the node from the same alternative and then passes it to CloneTo.
 */
using PerCederberg.Grammatica.Runtime;
using System;
using System.Collections.Generic;
using CytaRel.Nodes;







namespace CytaRel.Nodes {
    public class a_ActionDeclaration : SpecializedProduction, i_ActionDeclaration, i_TypeSpec, i_TopLevelElement, i_Start, INode{


        // Constructor
        public a_ActionDeclaration(ProductionPatternAlternative alt) : base(alt) {}
        public t_StringAction StringAction{
            get{
                // Equal bounds mean the action keyword slot is empty. For example, with
                // elementIndices {0,1,2,3,5,6,7} this slot holds child 0, the identifier child 1
                // and the colon child 2.
                if(this.elementIndices[0] < this.elementIndices[1]){
                    return (t_StringAction)this.GetChildAt(this.elementIndices[0]);
                }else{
                    return null;
                }
            }
        }
        public t_Identifier Identifier{
            get{
                if(this.elementIndices[1] < this.elementIndices[2]){
                    return (t_Identifier)this.GetChildAt(this.elementIndices[1]);
                }else{
                    return null;
                }
            }
        }
        public t_Colon Colon{
            get{
                if(this.elementIndices[2] < this.elementIndices[3]){
                    return (t_Colon)this.GetChildAt(this.elementIndices[2]);
                }else{
                    return null;
                }
            }
        }

        // Single sub-element return
        public i_VarDeclarations VarDeclarations(int index) {
            // index counts from the group start and only the upper bound is checked, so callers
            // pass index >= 0. With elementIndices[3] = 3 and elementIndices[4] = 5, index 1 gives
            // child 4 and index 2 gives null.
            if (this.elementIndices[3] + index < this.elementIndices[4]) {
                return (i_VarDeclarations)this.GetChildAt(this.elementIndices[3] + index);
            }else{
                return null;
            } 
        }
        
        // List sub-element return
        public List<i_VarDeclarations> VarDeclarationsList {
            get {
                List<i_VarDeclarations> list = new List<i_VarDeclarations>();
                
                // A new list is built on each read, so changing it does not change the tree. An
                // empty group yields an empty list, not null.
                for(int i=this.elementIndices[3]; i < this.elementIndices[4]; i++){ 
                    list.Add( (i_VarDeclarations)this.GetChildAt( i )); 
                }

                return list;
            }
        }

        // Single sub-element return (Direct type)
        public a_VarDeclarations VarDeclarationsDirect(int index) {
            if (this.elementIndices[3] + index < this.elementIndices[4]) {
                // Uses the same bounds as VarDeclarations but casts to the concrete
                // a_VarDeclarations, which throws if the child is some other i_VarDeclarations
                // implementation.
                return (a_VarDeclarations)this.GetChildAt(this.elementIndices[3] + index);
            }else{
                return null;
            } 
        }
        
        // List sub-element return (Direct type)
        public List<a_VarDeclarations> VarDeclarationsDirectList {
            get {
                List<a_VarDeclarations> list = new List<a_VarDeclarations>();
                
                for(int i=this.elementIndices[3]; i < this.elementIndices[4]; i++){ 
                    list.Add( (a_VarDeclarations)this.GetChildAt( i )); 
                }

                return list;
            }
        }
        public i_FunctionBlockBody FunctionBlockBody{
            get{
                if(this.elementIndices[4] < this.elementIndices[5]){
                    return (i_FunctionBlockBody)this.GetChildAt(this.elementIndices[4]);
                }else{
                    return null;
                }
            }
        }
        public i_FunctionBlockBody FunctionBlockBodyDirect{
            get{
                if(this.elementIndices[4] < this.elementIndices[5]){
                    return (i_FunctionBlockBody)this.GetChildAt(this.elementIndices[4]);
                }else{
                    return null;
                }
            }
        }
        public t_StringEndAction StringEndAction{
            get{
                // The closing keyword is the last group, bounded by elementIndices[6], so
                // elementIndices needs at least seven entries for this getter.
                if(this.elementIndices[5] < this.elementIndices[6]){
                    return (t_StringEndAction)this.GetChildAt(this.elementIndices[5]);
                }else{
                    return null;
                }
            }
        }

        // Clone method
        public override Node Clone() {
            // Overriding keeps the copy's runtime type a_ActionDeclaration, so callers can cast
            // the result of Clone back to this class.
            a_ActionDeclaration clone = new a_ActionDeclaration(this.Alternative);
            this.CloneTo(clone);
            return clone;
        }

    }








}

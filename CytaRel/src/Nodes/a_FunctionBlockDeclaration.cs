/*
 * Gives typed access to a parsed function block declaration: a leading sub-production, the block's
 * identifier, a repeated group of variable declaration sections, the body and the closing keyword.
 * Each group k spans the children from elementIndices[k] up to elementIndices[k+1]. The offsets
 * start lower than in the action declaration because no keyword or colon groups come before the
 * repeated group. Single getters return null for an empty group, and the repeated group is read by
 * offset or as a fresh list. Every getter casts, throwing on an unexpected child type.
 */
using PerCederberg.Grammatica.Runtime;
using System;
using System.Collections.Generic;
using CytaRel.Nodes;







namespace CytaRel.Nodes {
    public class a_FunctionBlockDeclaration : SpecializedProduction, i_FunctionBlockDeclaration, i_TypeSpec, i_TopLevelElement, i_Start, INode{


        // Constructor
        public a_FunctionBlockDeclaration(ProductionPatternAlternative alt) : base(alt) {}
        /// <summary>
        /// Group 0 holds the leading sub-production. The cast is to an interface, so any token or
        /// node implementing i_FunctionBlockDeclaration_S0 passes.
        /// </summary>
        public i_FunctionBlockDeclaration_S0 FunctionBlockDeclaration_S0{
            get{
                if(this.elementIndices[0] < this.elementIndices[1]){
                    return (i_FunctionBlockDeclaration_S0)this.GetChildAt(this.elementIndices[0]);
                }else{
                    return null;
                }
            }
        }
        public i_FunctionBlockDeclaration_S0 FunctionBlockDeclaration_S0Direct{
            get{
                if(this.elementIndices[0] < this.elementIndices[1]){
                    return (i_FunctionBlockDeclaration_S0)this.GetChildAt(this.elementIndices[0]);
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

        // Single sub-element return
        public i_VarDeclarations VarDeclarations(int index) {
            // For example, with elementIndices {0,1,2,4,5,6}, group 2 holds children 2 and 3, so
            // index 1 gives child 3. Index 2 reaches the bound 4 and gives null. index is expected
            // to be non-negative.
            if (this.elementIndices[2] + index < this.elementIndices[3]) {
                return (i_VarDeclarations)this.GetChildAt(this.elementIndices[2] + index);
            }else{
                return null;
            } 
        }
        
        // List sub-element return
        public List<i_VarDeclarations> VarDeclarationsList {
            get {
                List<i_VarDeclarations> list = new List<i_VarDeclarations>();
                
                for(int i=this.elementIndices[2]; i < this.elementIndices[3]; i++){ 
                    list.Add( (i_VarDeclarations)this.GetChildAt( i )); 
                }

                return list;
            }
        }

        // Single sub-element return (Direct type)
        public a_VarDeclarations VarDeclarationsDirect(int index) {
            if (this.elementIndices[2] + index < this.elementIndices[3]) {
                return (a_VarDeclarations)this.GetChildAt(this.elementIndices[2] + index);
            }else{
                return null;
            } 
        }
        
        // List sub-element return (Direct type)
        public List<a_VarDeclarations> VarDeclarationsDirectList {
            get {
                List<a_VarDeclarations> list = new List<a_VarDeclarations>();
                
                // If one child is another i_VarDeclarations type, the cast to a_VarDeclarations
                // throws partway through and no list is returned.
                for(int i=this.elementIndices[2]; i < this.elementIndices[3]; i++){ 
                    list.Add( (a_VarDeclarations)this.GetChildAt( i )); 
                }

                return list;
            }
        }
        public i_FunctionBlockBody FunctionBlockBody{
            get{
                if(this.elementIndices[3] < this.elementIndices[4]){
                    return (i_FunctionBlockBody)this.GetChildAt(this.elementIndices[3]);
                }else{
                    return null;
                }
            }
        }
        public i_FunctionBlockBody FunctionBlockBodyDirect{
            get{
                if(this.elementIndices[3] < this.elementIndices[4]){
                    return (i_FunctionBlockBody)this.GetChildAt(this.elementIndices[3]);
                }else{
                    return null;
                }
            }
        }
        public t_StringEndFunctionBlock StringEndFunctionBlock{
            get{
                // The closing keyword is read from group 4, so elementIndices needs at least six
                // entries.
                if(this.elementIndices[4] < this.elementIndices[5]){
                    return (t_StringEndFunctionBlock)this.GetChildAt(this.elementIndices[4]);
                }else{
                    return null;
                }
            }
        }

        // Clone method
        public override Node Clone() {
            // Overriding keeps the clone's runtime type, so it can be cast back to
            // a_FunctionBlockDeclaration.
            a_FunctionBlockDeclaration clone = new a_FunctionBlockDeclaration(this.Alternative);
            this.CloneTo(clone);
            return clone;
        }

    }








}

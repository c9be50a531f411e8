/*
 * A parse-tree node for a function declaration: keyword, name, colon, return type, a run of zero
 * or more VarDeclarations, a body and the end keyword. Single elements are read through properties
 * that return null on an empty span. The repeated VarDeclarations group is read by index or copied
 * into a new list. elementIndices gives the start of each element, with element k covering
 * positions elementIndices[k] to elementIndices[k+1].
 */
namespace CytaRel.Nodes
{
	using System;
	using System.Collections.Generic;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for FunctionDeclaration productions.
	 */
	public class a_FunctionDeclaration : SpecializedProduction, i_FunctionDeclaration {

		public a_FunctionDeclaration(ProductionPatternAlternative alt) : 
			base(alt) { }

		public t_StringFunction StringFunction {
			get {
				if(elementIndices[0] < elementIndices[1])
					return (t_StringFunction) GetChildAt(elementIndices[0]);
				else return null;
			}
		}

		public t_Identifier Identifier {
			get {
				if(elementIndices[1] < elementIndices[2])
					return (t_Identifier) GetChildAt(elementIndices[1]);
				else return null;
			}
		}

		public t_Colon Colon {
			get {
				if(elementIndices[2] < elementIndices[3])
					return (t_Colon) GetChildAt(elementIndices[2]);
				else return null;
			}
		}

		public i_TypeSpec TypeSpec {
			get {
				if(elementIndices[3] < elementIndices[4])
					return (i_TypeSpec) GetChildAt(elementIndices[3]);
				else return null;
			}
		}

		/// <summary>
		/// Returns the same child as TypeSpec, with the same interface cast.
		/// </summary>
		public i_TypeSpec TypeSpecDirect {
			get {
				if(elementIndices[3] < elementIndices[4])
					return (i_TypeSpec) GetChildAt(elementIndices[3]);
				else return null;
			}
		}

		public i_VarDeclarations VarDeclarations(Int32 index) {
			// With boundaries {0,1,2,3,4,6,7,8} there are two declarations, at children 4 and 5.
			// Index 1 reads child 5, and index 2 returns null.
			if(elementIndices[4] + index >= elementIndices[5])
				return null;
			return (i_VarDeclarations) GetChildAt(elementIndices[4] + index);
		}

		public List<i_VarDeclarations> VarDeclarationsList {
			get {
				List<i_VarDeclarations> nodes = 
					new List<i_VarDeclarations>(elementIndices[5] - elementIndices[4]);
				for(Int32 i = elementIndices[4]; i < elementIndices[5]; i++) {
					nodes.Add((i_VarDeclarations) GetChildAt(i));
				}
				return nodes;
			}
		}

		public a_VarDeclarations VarDeclarationsDirect(Int32 index) {
			if(elementIndices[4] + index >= elementIndices[5])
				return null;
			return (a_VarDeclarations) GetChildAt(elementIndices[4] + index);
		}

		/// <summary>
		/// Each child is cast to the concrete a_VarDeclarations, so a child of any other type
		/// throws InvalidCastException while the list is being built.
		/// </summary>
		public List<a_VarDeclarations> VarDeclarationsDirectList {
			get {
				List<a_VarDeclarations> nodes = 
					new List<a_VarDeclarations>(elementIndices[5] - elementIndices[4]);
				for(Int32 i = elementIndices[4]; i < elementIndices[5]; i++) {
					nodes.Add((a_VarDeclarations) GetChildAt(i));
				}
				return nodes;
			}
		}

		public i_FunctionBody FunctionBody {
			get {
				// The body starts where the declaration run ends. With no declarations,
				// elementIndices[4] equals elementIndices[5] and the body sits at that same
				// position.
				if(elementIndices[5] < elementIndices[6])
					return (i_FunctionBody) GetChildAt(elementIndices[5]);
				else return null;
			}
		}

		public i_FunctionBody FunctionBodyDirect {
			get {
				if(elementIndices[5] < elementIndices[6])
					return (i_FunctionBody) GetChildAt(elementIndices[5]);
				else return null;
			}
		}

		public t_StringEndFunction StringEndFunction {
			get {
				if(elementIndices[6] < elementIndices[7])
					return (t_StringEndFunction) GetChildAt(elementIndices[6]);
				else return null;
			}
		}

		public override Node Clone() {
			a_FunctionDeclaration n = new a_FunctionDeclaration(Alternative);
			CloneTo(n);
			return n;
		}
	}
}

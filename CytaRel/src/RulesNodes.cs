namespace CytaRel
{
namespace Nodes
{
	using System;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Represents a whitespace token.
	 */
	public class t_Whitespace : Token {
	
	    /**
	     * Creates a new token with the specified values.
	     *
	     * @param pattern the token pattern
	     * @param image the matched input
	     * @param line the starting line number, 1..n
	     * @param col the starting column number, 1..n
	     */
	    public t_Whitespace(TokenPattern pattern, string image,
	                        int line, int col) 
	     : base (pattern, image, line, col) {

	    }
    
	    /**
	     * Returns a copy of this node. All child nodes and tokens are
	     * recursively copied as well.
	     *
	     * @return the node copy
	     */
	    public override Node Clone() {
	        // Rebuilds the token from its pattern, image and start position, then copies the
	        // remaining node state with CloneTo.
	        t_Whitespace copy;
	
	        copy = new t_Whitespace(this.Pattern, this.Image,
	                                this.StartLine,
	                                this.StartColumn);
	        CloneTo(copy);
	        return copy;
	    }

	}

	/**
	 * Represents a t_StringTrue token.
	 */
	public class t_StringTrue : Token, i_BooleanLiteral_A1_S0, 
	i_BooleanLiteral, 
	i_Constant, 
	i_InitialElement, 
	i_ArrayInitialElements, 
	i_ArrayInitialization, 
	i_PrimaryExpression, 
	i_UnaryExpression, 
	i_Term, 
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
	i_FbdInput {
	
	    /**
	     * Creates a new token with the specified values.
	     *
	     * @param pattern the token pattern
	     * @param image the matched input
	     * @param line the starting line number, 1..n
	     * @param col the starting column number, 1..n
	     */
	    public t_StringTrue(TokenPattern pattern, string image,
	                   int line, int col) 
	     : base (pattern, image, line, col) {

	    }

	
	    /**
	     * Returns a copy of this node. All child nodes and tokens are
	     * recursively copied as well.
	     *
	     * @return the node copy
	     */
	    public override Node Clone() {
	        t_StringTrue copy;
	
	        // The copy keeps the original start line and column, so messages on cloned nodes point
	        // at the source text.
	        copy = new t_StringTrue(this.Pattern, this.Image,
	                           this.StartLine,
	                           this.StartColumn);
	        CloneTo(copy);
	        return copy;
	    }
	}

	/**
	 * Represents a t_StringProgram token.
	 */
	public class t_StringProgram : Token {
	
	    /**
	     * Creates a new token with the specified values.
	     *
	     * @param pattern the token pattern
	     * @param image the matched input
	     * @param line the starting line number, 1..n
	     * @param col the starting column number, 1..n
	     */
	    public t_StringProgram(TokenPattern pattern, string image,
	                         int line, int col) 
	     : base (pattern, image, line, col) {

	    }
	
	    /**
	     * Returns a copy of this node. All child nodes and tokens are
	     * recursively copied as well.
	     *
	     * @return the node copy
	     */
	    public override Node Clone() {
	        t_StringProgram copy;
	
	        copy = new t_StringProgram(this.Pattern, this.Image,
	                           this.StartLine,
	                           this.StartColumn);
	        CloneTo(copy);
	        return copy;
	    }
	}

	/**
	 * Represents a t_StringOr token.
	 */
	public class t_StringOr : Token, i_FbdTypeName {
	
	    /**
	     * Creates a new token with the specified values.
	     *
	     * @param pattern the token pattern
	     * @param image the matched input
	     * @param line the starting line number, 1..n
	     * @param col the starting column number, 1..n
	     */
	    public t_StringOr(TokenPattern pattern, string image,
	                         int line, int col) 
	     : base (pattern, image, line, col) {

	    }
	

	    /**
	     * Returns a copy of this node. All child nodes and tokens are
	     * recursively copied as well.
	     *
	     * @return the node copy
	     */
	    public override Node Clone() {
	        t_StringOr copy;
	
	        copy = new t_StringOr(this.Pattern, this.Image,
	                           this.StartLine,
	                           this.StartColumn);
	        CloneTo(copy);
	        return copy;
	    }
	}

	/**
	 * Represents a t_StringAction token.
	 */
	public class t_StringAction : Token {
	
	    /**
	     * Creates a new token with the specified values.
	     *
	     * @param pattern the token pattern
	     * @param image the matched input
	     * @param line the starting line number, 1..n
	     * @param col the starting column number, 1..n
	     */
	    public t_StringAction(TokenPattern pattern, string image,
	                         int line, int col) 
	     : base (pattern, image, line, col) {

	    }
	
	    /**
	     * Returns a copy of this node. All child nodes and tokens are
	     * recursively copied as well.
	     *
	     * @return the node copy
	     */
	    public override Node Clone() {
	        t_StringAction copy;
	
	        copy = new t_StringAction(this.Pattern, this.Image,
	                           this.StartLine,
	                           this.StartColumn);
	        CloneTo(copy);
	        return copy;
	    }
	}

	/**
	 * Represents a t_Plus token.
	 */
	public class t_Plus : Token, i_CaseListElement_A3_S0, 
	i_AddOperator, 
	i_FbdTypeName, 
	i_RangeEnd_S0, 
	i_CaseListElement_A1_S0, 
	i_CaseListElement_A2_S0, 
	i_UnaryOperator, 
	i_InitialElement_A0_S0, 
	i_CaseListElement_A0_S0, 
	i_Subrange_S0 {
	
	    /**
	     * Creates a new token with the specified values.
	     *
	     * @param pattern the token pattern
	     * @param image the matched input
	     * @param line the starting line number, 1..n
	     * @param col the starting column number, 1..n
	     */
	    public t_Plus(TokenPattern pattern, string image,
	                         int line, int col) 
	     : base (pattern, image, line, col) {

	    }
	
	    /**
	     * Returns a copy of this node. All child nodes and tokens are
	     * recursively copied as well.
	     *
	     * @return the node copy
	     */
	    public override Node Clone() {
	        t_Plus copy;
	
	        copy = new t_Plus(this.Pattern, this.Image,
	                           this.StartLine,
	                           this.StartColumn);
	        CloneTo(copy);
	        return copy;
	    }
	}

	/**
	 * Represents a t_OctalInteger token.
	 */
	public class t_OctalInteger : Token, i_BooleanLiteral_A0_S0, 
	i_BitStringLiteral_S0, 
	i_IntegerLiteral_S0, 
	i_IntegerLiteral, 
	i_NumericLiteral, 
	i_Constant, 
	i_InitialElement, 
	i_ArrayInitialElements, 
	i_ArrayInitialization, 
	i_PrimaryExpression, 
	i_UnaryExpression, 
	i_Term, 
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
	i_FbdInput, 
	i_CaseListElement, 
	i_CaseList, 
	i_RangeEnd_S1, 
	i_RangeEnd {
	
	    /**
	     * Creates a new token with the specified values.
	     *
	     * @param pattern the token pattern
	     * @param image the matched input
	     * @param line the starting line number, 1..n
	     * @param col the starting column number, 1..n
	     */
	    public t_OctalInteger(TokenPattern pattern, string image,
	                         int line, int col) 
	     : base (pattern, image, line, col) {

	    }
	
	    /**
	     * Returns a copy of this node. All child nodes and tokens are
	     * recursively copied as well.
	     *
	     * @return the node copy
	     */
	    public override Node Clone() {
	        t_OctalInteger copy;
	
	        copy = new t_OctalInteger(this.Pattern, this.Image,
	                           this.StartLine,
	                           this.StartColumn);
	        CloneTo(copy);
	        return copy;
	    }
	}

	/**
	 * Represents a t_Lparen token.
	 */
	public class t_Lparen : Token, i_StringSpecification_S1_S0 {
	
	    /**
	     * Creates a new token with the specified values.
	     *
	     * @param pattern the token pattern
	     * @param image the matched input
	     * @param line the starting line number, 1..n
	     * @param col the starting column number, 1..n
	     */
	    public t_Lparen(TokenPattern pattern, string image,
	                         int line, int col) 
	     : base (pattern, image, line, col) {

	    }
	
	    /**
	     * Returns a copy of this node. All child nodes and tokens are
	     * recursively copied as well.
	     *
	     * @return the node copy
	     */
	    public override Node Clone() {
	        t_Lparen copy;
	
	        copy = new t_Lparen(this.Pattern, this.Image,
	                           this.StartLine,
	                           this.StartColumn);
	        CloneTo(copy);
	        return copy;
	    }
	}

	/**
	 * Represents a t_IntegerTypePrefix token.
	 */
	public class t_IntegerTypePrefix : Token {
		
		/**
		 * Creates a new token with the specified values.
		 *
		 * @param pattern the token pattern
		 * @param image the matched input
		 * @param line the starting line number, 1..n
		 * @param col the starting column number, 1..n
		 */
		public t_IntegerTypePrefix(TokenPattern pattern, string image,
		                  int line, int col)
			: base (pattern, image, line, col) {
		}
	    
		/**
		 * Returns a copy of this node. All child nodes and tokens are
		 * recursively copied as well.
		 *
		 * @return the node copy
		 */
		public override Node Clone() {
		    t_IntegerTypePrefix copy;
		
		    copy = new t_IntegerTypePrefix(this.Pattern, this.Image,
		                      this.StartLine, this.StartColumn);
		    CloneTo(copy);
		    return copy;
		}
	}

	/**
	 * Represents a t_Dot token.
	 */
	public class t_Dot : Token {

	    /**
	     * Creates a new token with the specified values.
	     *
	     * @param pattern the token pattern
	     * @param image the matched input
	     * @param line the starting line number, 1..n
	     * @param col the starting column number, 1..n
	     */
	     public t_Dot(TokenPattern pattern, string image,
	                         int line, int col)
			: base (pattern, image, line, col) {
		}
	    
		/**
		 * Returns a copy of this node. All child nodes and tokens are
		 * recursively copied as well.
		 *
		 * @return the node copy
		 */
		public override Node Clone() {
		    t_Dot copy;
		
		    copy = new t_Dot(this.Pattern, this.Image,
		                      this.StartLine, this.StartColumn);
		    CloneTo(copy);
		    return copy;
		}
	}

	/**
	 * Represents a p_TypeDeclaration_S0 production. This is a specialized
	 * (i.e. variable content) production.
	 */
	public class p_TypeDeclaration_S0 : SpecializedProduction, 
	                                    i_TypeDeclaration_S0 {
		
		/**
		 * Creates a new production with the specified pattern alternative.
		 *
		 * @param alt the production pattern alternative
		 */
		public p_TypeDeclaration_S0(ProductionPatternAlternative alt)
			: base(alt) {
		}

	    /// <summary>
	    /// A specialized production wraps exactly one alternative, always at child 0. The cast
	    /// fails if that child does not implement i_TypeDeclaration_S0.
	    /// </summary>
	    public i_TypeDeclaration_S0 Content {
	        get {
				return (i_TypeDeclaration_S0) GetChildAt(0);
	        }
	    }
	}

	/**
	 * Represents a p_TimeLiteral production. This is a specialized
	 * (i.e. variable content) production.
	 */
	public class p_TimeLiteral : SpecializedProduction, 
	                                     i_TimeLiteral, 
	                                     i_Constant, 
	                                     i_InitialElement, 
	                                     i_ArrayInitialElements, 
	                                     i_ArrayInitialization, 
	                                     i_PrimaryExpression, 
	                                     i_UnaryExpression, 
	                                     i_Term, 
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
	                                     i_FbdInput {
		
		/**
		 * Creates a new production with the specified pattern alternative.
		 *
		 * @param alt the production pattern alternative
		 */
		public p_TimeLiteral(ProductionPatternAlternative alt)
			: base(alt) {
		}

	    public i_TimeLiteral Content {
	        get {
				// Child 0 holds whichever time-literal alternative was parsed. Callers test its
				// concrete type before using it.
				return (i_TimeLiteral) GetChildAt(0);
	        }
	    }
	}

	/**
	 * Represents a p_Term production. This is a specialized
	 * (i.e. variable content) production.
	 */
	public class p_Term : SpecializedProduction, 
	                                     i_Term, 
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
	                                     i_FbdInput {
		
		/**
		 * Creates a new production with the specified pattern alternative.
		 *
		 * @param alt the production pattern alternative
		 */
		public p_Term(ProductionPatternAlternative alt)
			: base(alt) {
		}

	    public i_Term Content {
	        get {
				// Returns the wrapped term alternative at child 0. Because of the interfaces it
				// implements, this wrapper can stand wherever an expression, subscript or FBD
				// input is expected.
				return (i_Term) GetChildAt(0);
	        }
	    }
	}

	/**
	 * Represents a p_SubscriptList production. This is a specialized
	 * (i.e. variable content) production.
	 */
	public class p_SubscriptList : SpecializedProduction, 
	                                     i_SubscriptList, 
	                                     i_SymbolicVariable_S0_S0, 
	                                     i_SymbolicVariable_S0 {
		
		/**
		 * Creates a new production with the specified pattern alternative.
		 *
		 * @param alt the production pattern alternative
		 */
		public p_SubscriptList(ProductionPatternAlternative alt)
			: base(alt) {
		}

	    public i_SubscriptList Content {
	        get {
				// The wrapped subscript list is always at child 0. It also serves as a
				// symbolic-variable suffix.
				return (i_SubscriptList) GetChildAt(0);
	        }
	    }
	}

	/**
	 * Represents a p_Expression_S0 production. This is a specialized
	 * (i.e. variable content) production.
	 */
	public class p_Expression_S0 : SpecializedProduction, 
	                                    i_Expression_S0 {
		
		/**
		 * Creates a new production with the specified pattern alternative.
		 *
		 * @param alt the production pattern alternative
		 */
		public p_Expression_S0(ProductionPatternAlternative alt)
			: base(alt) {
		}

	    public i_Expression_S0 Content {
	        get {
				return (i_Expression_S0) GetChildAt(0);
	        }
	    }
	}

	/**
	 * Represents a p_EquExpression_S0 production. This is a specialized
	 * (i.e. variable content) production.
	 */
	public class p_EquExpression_S0 : SpecializedProduction, 
	                                    i_EquExpression_S0 {
		
		/**
		 * Creates a new production with the specified pattern alternative.
		 *
		 * @param alt the production pattern alternative
		 */
		public p_EquExpression_S0(ProductionPatternAlternative alt)
			: base(alt) {
		}

	    public i_EquExpression_S0 Content {
	        get {
				return (i_EquExpression_S0) GetChildAt(0);
	        }
	    }
	}

	/**
	 * Represents a p_EnumeratedValue production. This is a specialized
	 * (i.e. variable content) production.
	 */
	public class p_EnumeratedValue : SpecializedProduction, 
	                                     i_EnumeratedValue,
	                                     i_InitialElement, 
	                                     i_ArrayInitialElements, 
	                                     i_ArrayInitialization {
		
		/**
		 * Creates a new production with the specified pattern alternative.
		 *
		 * @param alt the production pattern alternative
		 */
		public p_EnumeratedValue(ProductionPatternAlternative alt)
			: base(alt) {
		}

	    public i_EnumeratedValue Content {
	        get {
				// Child 0 is the enumerated value. Because the wrapper implements the
				// initialization interfaces, CheckInitialization can receive it as an initial
				// element.
				return (i_EnumeratedValue) GetChildAt(0);
	        }
	    }
	}

	/**
	 * Represents a p_EnumeratedSpecification_S1_S0 production. This is a specialized
	 * (i.e. variable content) production.
	 */
	public class p_EnumeratedSpecification_S1_S0 : SpecializedProduction, 
	                                    i_EnumeratedSpecification_S1_S0 {
		
		/**
		 * Creates a new production with the specified pattern alternative.
		 *
		 * @param alt the production pattern alternative
		 */
		public p_EnumeratedSpecification_S1_S0(ProductionPatternAlternative alt)
			: base(alt) {
		}

	    public i_EnumeratedSpecification_S1_S0 Content {
	        get {
				return (i_EnumeratedSpecification_S1_S0) GetChildAt(0);
	        }
	    }
	}

	/**
	 * Represents a p_EnumeratedSpecification production. This is a specialized
	 * (i.e. variable content) production.
	 */
	public class p_EnumeratedSpecification : SpecializedProduction, 
	                                         i_EnumeratedSpecification, 
	                                         i_TypeSpec {
		
		/**
		 * Creates a new production with the specified pattern alternative.
		 *
		 * @param alt the production pattern alternative
		 */
		public p_EnumeratedSpecification(ProductionPatternAlternative alt)
			: base(alt) {
		}

	    public i_EnumeratedSpecification Content {
	        get {
				return (i_EnumeratedSpecification) GetChildAt(0);
	        }
	    }
	}

/**
 * Represents an a_VariableStatement_S0_A2 alternative production.
 *
 * Element Summary:
 *   Index        Cardinality       Element
 *       0                   ?       a_AssignmentStatement AssignmentStatement
 *       1                   1       t_Semicolon Semicolon
 */
public class a_VariableStatement_S0_A2 : SpecializedProduction, 
                             i_VariableStatement_S0 {

	/**
	 * Creates a new production with the specified pattern alternative.
	 *
	 * @param alt the production pattern alternative
	 */
	public a_VariableStatement_S0_A2(ProductionPatternAlternative alt)
		: base(alt) {
	}

	public new  i_AssignmentStatement AssignmentStatement {
		get {
			// elementIndices[k] is where element k starts among the children, so element 0 is
			// present exactly when its start is below element 1's start. The assignment is
			// optional, which gives a null for a bare semicolon.
			if (elementIndices[0] < elementIndices[1]) {
				return (i_AssignmentStatement) GetChildAt(elementIndices[0]);
			} else {
				return null;
			}
		}
	}

	public new  a_AssignmentStatement AssignmentStatementDirect {
		get {
			if (elementIndices[0] < elementIndices[1]) {
				return (a_AssignmentStatement) GetChildAt(elementIndices[0]);
			} else {
				return null;
			}
		}
	}

	public  t_Semicolon Semicolon {
		get {
			// This reads elementIndices[2], one past the last element, so that array must also
			// hold the end offset.
			if (elementIndices[1] < elementIndices[2]) {
				return (t_Semicolon) GetChildAt(elementIndices[1]);
			} else {
				return null;
			}
		}
	}

    /**
     * Returns a copy of this node. All child nodes and tokens are
     * recursively copied as well.
     *
     * @return the node copy
     */
    public override Node Clone() {
        a_VariableStatement_S0_A2 copy;

        // The copy is built from the same pattern alternative, so element positions and child
        // access stay valid on the clone.
        copy = new a_VariableStatement_S0_A2(Alternative);
        CloneTo(copy);
        return copy;
    }
};

	/**
	 * Represents an a_StringSpecification_S1 alternative production.
	 */
	public class a_StringSpecification_S1 : SpecializedProduction, 
	                                    i_StringSpecification_S1 {
		
		/**
		 * Creates a new production with the specified pattern alternative.
		 *
		 * @param alt the production pattern alternative
		 */
		public a_StringSpecification_S1(ProductionPatternAlternative alt)
			: base(alt) {
		}

	    public i_StringSpecification_S1_S0 StringSpecification_S1_S0 {
	        get {
				// Optional opening element: when both indices are equal, the element was not
				// parsed and null is returned.
				if (elementIndices[0] < elementIndices[1]) {
					return (i_StringSpecification_S1_S0) GetChildAt(elementIndices[0]);
				} else {
					return null;
				}
	        }
	    }

	    public i_StringSpecification_S1_S0 StringSpecification_S1_S0Direct {
	        get {
				if (elementIndices[0] < elementIndices[1]) {
					return (i_StringSpecification_S1_S0) GetChildAt(elementIndices[0]);
				} else {
					return null;
				}
	        }
	    }

		public i_RangeEnd RangeEnd {
			get {
				// The range end sits between elements 1 and 2. A missing range end yields null
				// rather than the next child.
				if (elementIndices[1] < elementIndices[2]) {
					return (i_RangeEnd) GetChildAt(elementIndices[1]);
				} else {
					return null;
				}
			}
		}

		public a_RangeEnd RangeEndDirect {
			get {
				// This casts to a_RangeEnd, which throws if the parsed range end is a bare token
				// such as an integer.
				if (elementIndices[1] < elementIndices[2]) {
					return (a_RangeEnd) GetChildAt(elementIndices[1]);
				} else {
					return null;
				}
			}
		}

		public i_StringSpecification_S1_S1 StringSpecification_S1_S1 {
			get {
				// The closing element uses index 3 as its end bound.
				if (elementIndices[2] < elementIndices[3]) {
					return (i_StringSpecification_S1_S1) GetChildAt(elementIndices[2]);
				} else {
					return null;
				}
			}
		}

		public i_StringSpecification_S1_S1 StringSpecification_S1_S1Direct {
			get {
				if (elementIndices[2] < elementIndices[3]) {
					return (i_StringSpecification_S1_S1) GetChildAt(elementIndices[2]);
				} else {
					return null;
				}
			}
		}

	    /**
	     * Returns a copy of this node. All child nodes and tokens are
	     * recursively copied as well.
	     *
	     * @return the node copy
	     */
	    public override Node Clone() {
	        a_StringSpecification_S1 copy;
	
	        copy = new a_StringSpecification_S1(Alternative);
	        CloneTo(copy);
	        return copy;
	    }
	}
}
}

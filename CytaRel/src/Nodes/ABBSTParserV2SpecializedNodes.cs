using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
     /// <summary>No specialized productions with header <tt>UNTIL</tt>
     /// defined.</summary>
     public class t_StringUntil : Token {
         public t_StringUntil(TokenPattern pattern, string image,
                              int line, int col)
             : base(pattern, image, line, col) {
         }

         /// <summary>
         /// Clone copies the position and pattern, and CloneTo copies the rest of the node state.
         /// </summary>
         public override Node Clone() {
             t_StringUntil clone = new t_StringUntil(Pattern, Image, StartLine,
                                                     StartColumn);
             CloneTo(clone);
             return clone;
         }
     }

     /// <summary>No specialized productions with header <tt>RETAIN</tt>
     /// defined.</summary>
     public class t_StringRetain : Token, i_VarOptions {
         public t_StringRetain(TokenPattern pattern, string image,
                              int line, int col)
             : base(pattern, image, line, col) {
         }

         public override Node Clone() {
             t_StringRetain clone = new t_StringRetain(Pattern, Image, StartLine,
                                                     StartColumn);
             CloneTo(clone);
             return clone;
         }
     }

     /// <summary>No specialized productions with header <tt>IF</tt>
     /// defined.</summary>
     public class t_StringIf : Token {
         public t_StringIf(TokenPattern pattern, string image,
                              int line, int col)
             : base(pattern, image, line, col) {
         }

         public override Node Clone() {
             t_StringIf clone = new t_StringIf(Pattern, Image, StartLine,
                                                     StartColumn);
             CloneTo(clone);
             return clone;
         }
     }

     /// <summary>No specialized productions with header <tt>BOOL</tt>
     /// defined.</summary>
     public class t_StringBoolType : Token {
         public t_StringBoolType(TokenPattern pattern, string image,
                              int line, int col)
             : base(pattern, image, line, col) {
         }

         public override Node Clone() {
             t_StringBoolType clone = new t_StringBoolType(Pattern, Image, StartLine,
                                                     StartColumn);
             CloneTo(clone);
             return clone;
         }
     }

     /// <summary>No specialized productions with header <tt>Semicolon</tt>
     /// defined.</summary>
     public class t_Semicolon : Token, i_VariableStatement_S0, i_Statement, i_StatementList, i_FunctionBody, i_FunctionBlockBody {
         /// <summary>
         /// The empty statement. It is a valid statement, statement list or body wherever the
         /// grammar allows one.
         /// </summary>
         public t_Semicolon(TokenPattern pattern, string image,
                              int line, int col)
             : base(pattern, image, line, col) {
         }

         public override Node Clone() {
             t_Semicolon clone = new t_Semicolon(Pattern, Image, StartLine,
                                                     StartColumn);
             CloneTo(clone);
             return clone;
         }
     }

     /// <summary>No specialized productions with header <tt>Backslash</tt>
     /// defined.</summary>
     public class t_Backslash : Token {
         public t_Backslash(TokenPattern pattern, string image,
                              int line, int col)
             : base(pattern, image, line, col) {
         }

         public override Node Clone() {
             t_Backslash clone = new t_Backslash(Pattern, Image, StartLine,
                                                     StartColumn);
             CloneTo(clone);
             return clone;
         }
     }

    /// <summary>
    /// A specialized production for <tt>Term_S0</tt>
    /// alternative 1 (the default alternative).
    /// </summary>
    public class p_Term_S0 : SpecializedProduction, i_Term_S0 {

        /// <summary>
        /// Creates a new specialized production instance.
        /// </summary>
        /// <param name="alt">the production pattern alternative</param>
        public p_Term_S0(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Default alternative with a single child, which is exposed typed as the interface.
        /// </summary>
        public i_Term_S0 Content
        {
            get { return (i_Term_S0) GetChildAt(0); }
        }
    }

    /// <summary>
    /// A specialized production for <tt>Subrange_S1</tt>
    /// alternative 1 (the default alternative).
    /// </summary>
    public class p_Subrange_S1 : SpecializedProduction, i_Subrange_S1 {

        /// <summary>
        /// Creates a new specialized production instance.
        /// </summary>
        /// <param name="alt">the production pattern alternative</param>
        public p_Subrange_S1(ProductionPatternAlternative alt)
            : base(alt) {
        }

        public i_Subrange_S1 Content
        {
            get { return (i_Subrange_S1) GetChildAt(0); }
        }
    }

    /// <summary>
    /// A specialized production for <tt>StructureSpecification</tt>
    /// alternative 1 (the default alternative).
    /// </summary>
    public class p_StructureSpecification : SpecializedProduction, i_StructureSpecification, i_TypeSpec {

        /// <summary>
        /// Creates a new specialized production instance.
        /// </summary>
        /// <param name="alt">the production pattern alternative</param>
        public p_StructureSpecification(ProductionPatternAlternative alt)
            : base(alt) {
        }

        public i_StructureSpecification Content
        {
            get { return (i_StructureSpecification) GetChildAt(0); }
        }
    }

    /// <summary>
    /// A specialized production for <tt>Pragma</tt>
    /// alternative 1 (the default alternative).
    /// </summary>
    public class p_Pragma : SpecializedProduction, i_Pragma, i_TopLevelElement, i_Start {

        /// <summary>
        /// Creates a new specialized production instance.
        /// </summary>
        /// <param name="alt">the production pattern alternative</param>
        public p_Pragma(ProductionPatternAlternative alt)
            : base(alt) {
        }

        public i_Pragma Content
        {
            get { return (i_Pragma) GetChildAt(0); }
        }
    }

    /// <summary>
    /// A specialized production for <tt>Comparison_S0_S0</tt>
    /// alternative 1 (the default alternative).
    /// </summary>
    public class p_Comparison_S0_S0 : SpecializedProduction, i_Comparison_S0_S0 {

        /// <summary>
        /// Creates a new specialized production instance.
        /// </summary>
        /// <param name="alt">the production pattern alternative</param>
        public p_Comparison_S0_S0(ProductionPatternAlternative alt)
            : base(alt) {
        }

        public i_Comparison_S0_S0 Content
        {
            get { return (i_Comparison_S0_S0) GetChildAt(0); }
        }
    }

    /// <summary>
    /// A specialized production for <tt>AssignmentStatement</tt>
    /// alternative 1 (the default alternative).
    /// </summary>
    public class p_AssignmentStatement : SpecializedProduction, i_AssignmentStatement {

        /// <summary>
        /// Creates a new specialized production instance.
        /// </summary>
        /// <param name="alt">the production pattern alternative</param>
        public p_AssignmentStatement(ProductionPatternAlternative alt)
            : base(alt) {
        }

        public i_AssignmentStatement Content
        {
            get { return (i_AssignmentStatement) GetChildAt(0); }
        }
    }
    /// <summary>
    /// A specialized production for <tt>AndExpression_S0_S0</tt>
    /// alternative 1 (the default alternative).
    /// </summary>
    public class p_AndExpression_S0_S0 : SpecializedProduction, i_AndExpression_S0_S0 {

        /// <summary>
        /// Creates a new specialized production instance.
        /// </summary>
        /// <param name="alt">the production pattern alternative</param>
        public p_AndExpression_S0_S0(ProductionPatternAlternative alt)
            : base(alt) {
        }

        public i_AndExpression_S0_S0 Content
        {
            get { return (i_AndExpression_S0_S0) GetChildAt(0); }
        }
    }

    /// <summary>
    /// A specialized production for <tt>AddExpression_S0</tt>
    /// alternative 1 (the default alternative).
    /// </summary>
    public class p_AddExpression_S0 : SpecializedProduction, i_AddExpression_S0 {

        /// <summary>
        /// Creates a new specialized production instance.
        /// </summary>
        /// <param name="alt">the production pattern alternative</param>
        public p_AddExpression_S0(ProductionPatternAlternative alt)
            : base(alt) {
        }

        public i_AddExpression_S0 Content
        {
            get { return (i_AddExpression_S0) GetChildAt(0); }
        }
    }

    /// <summary>
    /// A specialized production for <tt>AddExpression</tt>
    /// alternative 1 (the default alternative).
    /// </summary>
    public class p_AddExpression : SpecializedProduction, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {

        /// <summary>
        /// Creates a new specialized production instance.
        /// </summary>
        /// <param name="alt">the production pattern alternative</param>
        public p_AddExpression(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// AddExpression stands for every higher precedence level, so a plain operand is accepted
        /// wherever any of these expressions is expected.
        /// </summary>
        public i_AddExpression Content
        {
            get { return (i_AddExpression) GetChildAt(0); }
        }
    }
}

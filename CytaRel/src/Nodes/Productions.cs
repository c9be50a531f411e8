using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /// <summary>
    /// A node representing instances of the t_StringWhile token.
    /// </summary>
    public class t_StringWhile : Token {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public t_StringWhile(TokenPattern pattern,
                      string image,
                      int line,
                      int col)
    : base(pattern, image, line, col) {
    
        }
    
        /// <summary>
        /// Creates a copy of this node, and all subnodes.
        /// </summary>
        /// 
        /// <returns> the node copy created</returns>
        public override Node Clone() {
            // Only pattern, image and position are passed in; CloneTo copies the remaining node
            // state onto the new instance.
            t_StringWhile node = new t_StringWhile(Pattern, Image, StartLine, StartColumn);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// A node representing instances of the t_StringNonRetain token.
    /// </summary>
    public class t_StringNonRetain : Token {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public t_StringNonRetain(TokenPattern pattern,
                      string image,
                      int line,
                      int col)
    : base(pattern, image, line, col) {
    
        }
    
        /// <summary>
        /// Creates a copy of this node, and all subnodes.
        /// </summary>
        /// 
        /// <returns> the node copy created</returns>
        public override Node Clone() {
            // Keeps the concrete type so that type checks on clones still match.
            t_StringNonRetain node = new t_StringNonRetain(Pattern, Image, StartLine, StartColumn);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// A node representing instances of the t_StringLdAssign token.
    /// </summary>
    public class t_StringLdAssign : Token {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public t_StringLdAssign(TokenPattern pattern,
                      string image,
                      int line,
                      int col)
    : base(pattern, image, line, col) {
    
        }
    
        /// <summary>
        /// Creates a copy of this node, and all subnodes.
        /// </summary>
        /// 
        /// <returns> the node copy created</returns>
        public override Node Clone() {
            // Same cloning pattern: the subtype is constructed first, then CloneTo fills in the
            // rest.
            t_StringLdAssign node = new t_StringLdAssign(Pattern, Image, StartLine, StartColumn);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// A node representing instances of the t_StringEndProgram token.
    /// </summary>
    public class t_StringEndProgram : Token {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public t_StringEndProgram(TokenPattern pattern,
                      string image,
                      int line,
                      int col)
    : base(pattern, image, line, col) {
    
        }
    
        /// <summary>
        /// Creates a copy of this node, and all subnodes.
        /// </summary>
        /// 
        /// <returns> the node copy created</returns>
        public override Node Clone() {
            // The position is taken from StartLine and StartColumn; the end follows from the
            // image.
            t_StringEndProgram node = new t_StringEndProgram(Pattern, Image, StartLine, StartColumn);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// A node representing instances of the t_StringEndCase token.
    /// </summary>
    public class t_StringEndCase : Token {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public t_StringEndCase(TokenPattern pattern,
                      string image,
                      int line,
                      int col)
    : base(pattern, image, line, col) {
    
        }
    
        /// <summary>
        /// Creates a copy of this node, and all subnodes.
        /// </summary>
        /// 
        /// <returns> the node copy created</returns>
        public override Node Clone() {
            // A clone of this type is still recognised by type tests on t_StringEndCase.
            t_StringEndCase node = new t_StringEndCase(Pattern, Image, StartLine, StartColumn);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// A node representing instances of the t_StringAt token.
    /// </summary>
    public class t_StringAt : Token {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public t_StringAt(TokenPattern pattern,
                      string image,
                      int line,
                      int col)
    : base(pattern, image, line, col) {
    
        }
    
        /// <summary>
        /// Creates a copy of this node, and all subnodes.
        /// </summary>
        /// 
        /// <returns> the node copy created</returns>
        public override Node Clone() {
            // Built from the same pattern and image, so the clone matches the same token kind.
            t_StringAt node = new t_StringAt(Pattern, Image, StartLine, StartColumn);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// A node representing instances of the t_PragmaStart token.
    /// </summary>
    public class t_PragmaStart : Token {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public t_PragmaStart(TokenPattern pattern,
                      string image,
                      int line,
                      int col)
    : base(pattern, image, line, col) {
    
        }
    
        /// <summary>
        /// Creates a copy of this node, and all subnodes.
        /// </summary>
        /// 
        /// <returns> the node copy created</returns>
        public override Node Clone() {
            t_PragmaStart node = new t_PragmaStart(Pattern, Image, StartLine, StartColumn);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// A node representing instances of the t_FbdStart token.
    /// </summary>
    public class t_FbdStart : Token {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public t_FbdStart(TokenPattern pattern,
                      string image,
                      int line,
                      int col)
    : base(pattern, image, line, col) {
    
        }
    
        /// <summary>
        /// Creates a copy of this node, and all subnodes.
        /// </summary>
        /// 
        /// <returns> the node copy created</returns>
        public override Node Clone() {
            // The clone stays a t_FbdStart, which RulesAnalyzerMessage tests to detect graphical
            // bodies.
            t_FbdStart node = new t_FbdStart(Pattern, Image, StartLine, StartColumn);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// A node representing instances of the t_Deref token.
    /// </summary>
    public class t_Deref : Token {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public t_Deref(TokenPattern pattern,
                      string image,
                      int line,
                      int col)
    : base(pattern, image, line, col) {
    
        }
    
        /// <summary>
        /// Creates a copy of this node, and all subnodes.
        /// </summary>
        /// 
        /// <returns> the node copy created</returns>
        public override Node Clone() {
            // Keeps the concrete type so that checks on dereference tokens also match clones.
            t_Deref node = new t_Deref(Pattern, Image, StartLine, StartColumn);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// A specialized production node representing instances of the p_VarDeclarations production.
    /// </summary>
    public class p_VarDeclarations : SpecializedProduction, i_VarDeclarations {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public p_VarDeclarations(ProductionPatternAlternative alt)
    : base(alt) {
    
        }

        /// <summary>
        /// This wrapper holds exactly one child, the chosen alternative. The cast throws if that
        /// child does not implement the interface.
        /// </summary>
        public i_VarDeclarations Content{
            get{
                return (i_VarDeclarations)GetChildAt(0);
            }
        }
    
    }

    /// <summary>
    /// A specialized production node representing instances of the p_RangeEnd_S1 production.
    /// </summary>
    public class p_RangeEnd_S1 : SpecializedProduction, i_RangeEnd_S1 {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public p_RangeEnd_S1(ProductionPatternAlternative alt)
    : base(alt) {
    
        }
        /// <summary>
        /// Returns the single chosen alternative at child 0.
        /// </summary>
        public i_RangeEnd_S1 Content{
            get{
                return (i_RangeEnd_S1)GetChildAt(0);
            }
        }
    }

    /// <summary>
    /// A specialized production node representing instances of the p_PragmaAttribute production.
    /// </summary>
    public class p_PragmaAttribute : SpecializedProduction, i_PragmaAttribute {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public p_PragmaAttribute(ProductionPatternAlternative alt)
    : base(alt) {
    
        }

        /// <summary>
        /// Returns the single chosen alternative at child 0.
        /// </summary>
        public i_PragmaAttribute Content{
            get{
                return (i_PragmaAttribute)GetChildAt(0);
            }
        }

    }

    /// <summary>
    /// A specialized production node representing instances of the p_ParamAssignment production.
    /// </summary>
    public class p_ParamAssignment : SpecializedProduction, i_ParamAssignment {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public p_ParamAssignment(ProductionPatternAlternative alt)
    : base(alt) {
    
        }

        /// <summary>
        /// Returns the single chosen alternative at child 0.
        /// </summary>
        public i_ParamAssignment Content{
            get{
                return (i_ParamAssignment)GetChildAt(0);
            }
        }

    }

    /// <summary>
    /// A specialized production node representing instances of the p_IntegerLiteral production.
    /// </summary>
    public class p_IntegerLiteral : SpecializedProduction, i_IntegerLiteral {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public p_IntegerLiteral(ProductionPatternAlternative alt)
    : base(alt) {
    
        }

        /// <summary>
        /// Returns the single chosen alternative at child 0.
        /// </summary>
        public i_IntegerLiteral Content{
            get{
                return (i_IntegerLiteral)GetChildAt(0);
            }
        }

    }

    /// <summary>
    /// A specialized production node representing instances of the p_IfStatement_S1 production.
    /// </summary>
    public class p_IfStatement_S1 : SpecializedProduction, i_IfStatement_S1 {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public p_IfStatement_S1(ProductionPatternAlternative alt)
    : base(alt) {
    
        }

        /// <summary>
        /// Returns the single chosen alternative at child 0.
        /// </summary>
        public i_IfStatement_S1 Content{
            get{
                return (i_IfStatement_S1)GetChildAt(0);
            }
        }
    }

    /// <summary>
    /// A specialized production node representing instances of the p_FbdExpressionTag_S0 production.
    /// </summary>
    public class p_FbdExpressionTag_S0 : SpecializedProduction, i_FbdExpressionTag_S0 {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public p_FbdExpressionTag_S0(ProductionPatternAlternative alt)
    : base(alt) {
    
        }

        /// <summary>
        /// Returns the single chosen alternative at child 0.
        /// </summary>
        public i_FbdExpressionTag_S0 Content{
            get{
                return (i_FbdExpressionTag_S0)GetChildAt(0);
            }
        }

    }

    /// <summary>
    /// A specialized production node representing instances of the p_Expression production.
    /// </summary>
    public class p_Expression : SpecializedProduction, i_Expression {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public p_Expression(ProductionPatternAlternative alt)
    : base(alt) {
    
        }

        /// <summary>
        /// Returns the single chosen alternative at child 0.
        /// </summary>
        public i_Expression Content{
            get{
                return (i_Expression)GetChildAt(0);
            }
        }
    }

    /// <summary>
    /// A node representing instances of the a_VariableStatement_S0_A1 production.
    /// </summary>
    public class a_VariableStatement_S0_A1 : SpecializedProduction, i_VariableStatement_S0 {
    
        /// <summary>
        /// Creates a new node with default values.
        /// </summary>
        public a_VariableStatement_S0_A1(ProductionPatternAlternative alt)
    : base(alt) {
    
        }

        public i_VariableStatement_S0_A1_S0 VariableStatement_S0_A1_S0{
            get{
                // Element i occupies the children from elementIndices[i] up to
                // elementIndices[i+1]. An empty range means the optional part is absent, so null
                // is returned.
                if(elementIndices[0]<elementIndices[1]){
                    return (i_VariableStatement_S0_A1_S0)GetChildAt(elementIndices[0]);
                }
                else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Same element, cast to the concrete alternative type; it throws if another node type sits
        /// there.
        /// </summary>
        public a_VariableStatement_S0_A1_S0 VariableStatement_S0_A1_S0Direct{
            get{
                if(elementIndices[0]<elementIndices[1]){
                    return (a_VariableStatement_S0_A1_S0)GetChildAt(elementIndices[0]);
                }
                else {
                    return null;
                }
            }
        }

        public t_Semicolon Semicolon{
            get{
                // The semicolon is element 1, so its range ends at elementIndices[2].
                if(elementIndices[1]<elementIndices[2]){
                    return (t_Semicolon)GetChildAt(elementIndices[1]);
                }
                else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Creates a copy of this node, and all subnodes.
        /// </summary>
        /// 
        /// <returns> the node copy created</returns>
        public override Node Clone() {
            // The clone is made from the same alternative, so its element layout matches.
            a_VariableStatement_S0_A1 node = new a_VariableStatement_S0_A1(Alternative);
            CloneTo(node);
            return node;
        }
    }
}

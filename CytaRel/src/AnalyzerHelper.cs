using PerCederberg.Grammatica.Runtime;
using System;
using System.Collections.Generic;
using System.Drawing;
using CytaRel.Nodes;

namespace CytaRel
{
    /// <summary>
    /// AnalyzerHelper provides several methods for creation and 
    /// addition of ST language concepts to productions and tokens.
    /// It allows the creation of nested productions such as qualified
    /// enummerated literals.
    /// </summary>
    public class AnalyzerHelper
    {
        // ---------------------------------------------
        // Section A: Importiert Elementartypen
        // ---------------------------------------------
        public const string BOOL_TYPE_NAME = "BOOL";
        public const string BYTE_TYPE_NAME = "BYTE";
        public const string WORD_TYPE_NAME = "WORD";
        public const string DWORD_TYPE_NAME = "DWORD";
        public const string SINT_TYPE_NAME = "SINT";
        public const string USINT_TYPE_NAME = "USINT";
        public const string INT_TYPE_NAME = "INT";
        public const string UINT_TYPE_NAME = "UINT";
        public const string DINT_TYPE_NAME = "DINT";
        public const string UDINT_TYPE_NAME = "UDINT";
        public const string REAL_TYPE_NAME = "REAL";
        public const string LREAL_TYPE_NAME = "LREAL";
        public const string STRING_TYPE_NAME = "STRING";
        public const string WSTRING_TYPE_NAME = "WSTRING";
        public const string TIME_TYPE_NAME = "TIME";
        public const string TIME_OF_DAY_TYPE_NAME = "TIME_OF_DAY";
        public const string TOD_TYPE_NAME = "TOD";
        public const string DATE_TYPE_NAME = "DATE";
        public const string DT_TYPE_NAME = "DT";
        // ---------------------------------------------
        // Section B: Abstrakte Typen
        // ---------------------------------------------
        public const string ANY_INT_TYPE_NAME = "__ANY_INT";
        public const string ANY_REAL_TYPE_NAME = "__ANY_REAL";
        public const string ANY_BIT_TYPE_NAME = "__ANY_BIT";
        public const string ANY_NUM_TYPE_NAME = "__ANY_NUM";
        public const string ANY_NUM_OR_BIT_TYPE_NAME = "__ANY_NUM_OR_BIT";
        public const string TO_BE_TYPED_ON_ASSIGN = "__TO_BE_TYPED_ON_ASSIGN_";
        public const string ACTION_TYPE_NAME = "(action type)";
        public const string NO_TYPE_NAME = "(no type)";
        // ---------------------------------------------
        // Section C: Schlüsselwörter
        // ---------------------------------------------
        public const string KEY_WORD_ADD = "ADD";
        public const string KEY_WORD_AND = "AND";
        public const string KEY_WORD_DIV = "DIV";
        public const string KEY_WORD_END_IF = "END_IF";
        public const string KEY_WORD_END_VAR = "END_VAR";
        public const string KEY_WORD_ELSE = "ELSE";
        public const string KEY_WORD_EQ = "EQ";
        public const string KEY_WORD_FALSE = "FALSE";
        public const string KEY_WORD_GE = "GE";
        public const string KEY_WORD_GT = "GT";
        public const string KEY_WORD_IF = "IF";
        public const string KEY_WORD_LE = "LE";
        public const string KEY_WORD_LT = "LT";
        public const string KEY_WORD_MUL = "MUL";
        public const string KEY_WORD_NE = "NE";
        public const string KEY_WORD_NOT = "NOT";
        public const string KEY_WORD_OR = "OR";
        public const string KEY_WORD_RETURN = "RETURN";
        public const string KEY_WORD_SUB = "SUB";
        public const string KEY_WORD_THEN = "THEN";
        public const string KEY_WORD_TRUE = "TRUE";
        public const string KEY_WORD_VAR_TEMP = "VAR_TEMP";

        /// <summary>
        /// ST language: separators
        /// </summary>
        public const string SEPARATOR_ASTERISK = "*";
        public const string SEPARATOR_ASSIGN = ":=";
        public const string SEPARATOR_COLON = ":";
        public const string SEPARATOR_COMMA = ",";
        public const string SEPARATOR_EQUAL = "=";
        public const string SEPARATOR_GREATER = ">";
        public const string SEPARATOR_GROREQ = ">=";
        public const string SEPARATOR_IMPLIES = "=>";
        public const string SEPARATOR_LESS = "<";
        public const string SEPARATOR_LPAREN = "(";
        public const string SEPARATOR_LSOREQ = "<=";
        public const string SEPARATOR_MINUS = "-";
        public const string SEPARATOR_NOTEQ = "<>";
        public const string SEPARATOR_PLUS = "+";
        public const string SEPARATOR_RPAREN = ")";
        public const string SEPARATOR_SEMICOLON = ";";
        public const string SEPARATOR_SLASH = "/";
        public const string NETWORK_LABEL_NAME = "_label_";
        public const string JUMP_TARGET_NAME = "_jumptarget_";
        public const string TEMP_NAME_PREFIX = "_tmp";
        public const string COMMENT_NAME_PREFIX = "_comment";

        /// <summary>
        /// Refers to the DRAVEVIO ST Language Parser Analyzer
        /// and may be null.
        /// </summary>
        ABBSTAnalyzer receiver;

        /// <summary>
        /// Used to create productions and tokens
        /// </summary>
        Parser parser;

        /// <summary>
        /// Symboltabelle aus TypeAnnotator bzw.
        /// RuleAnnotator.
        /// </summary>
        public Dictionary<String, POUTableElement> globalSymbolTable;


        /// <summary>
        /// Standard constructor for situations, where no DravevioSTAnalyzer is available
        /// </summary>
        /// <param name="parser"></param>
        public AnalyzerHelper(Parser parser)
        {
            receiver = null;
            this.parser = parser;
            globalSymbolTable = null;
        }

        /// <summary>
        /// Constructor for analyze and transform.
        /// </summary>
        /// <param name="receiver"></param>
        public AnalyzerHelper(GraphicTransformer graphicTransform)
        {
            this.receiver = graphicTransform;
            this.parser = receiver.Parser;
            this.globalSymbolTable = null;
        }

        /// <summary>
        /// Constructor for DRAVEVIO-ST transforming analyzer.
        /// </summary>
        /// <param name="receiver"></param>
        public AnalyzerHelper(InvertingTransformer invertingTransformer)
        {
            this.receiver = invertingTransformer;
            this.parser = receiver.Parser;
            this.globalSymbolTable = null;
        }
        /// <summary>
        /// Constructor for DRAVEVIO-ST transforming analyzer.
        /// </summary>
        /// <param name="receiver"></param>
        public AnalyzerHelper(ConditionalTransformer conditionalTransform)
        {
            this.receiver = conditionalTransform;
            this.parser = receiver.Parser;
            this.globalSymbolTable = null;
        }

        /// <summary>
        /// During creation new productions are located in the parse tree of the TypeAnnotator. The
        /// symbol table from TypeAnnotator is used.
        /// </summary>
        /// <param name="rulesAnalyzer"></param>
        public AnalyzerHelper(TypeAnnotator typeAnnotator)
        {
            this.receiver = typeAnnotator;
            this.parser = receiver.Parser;
            this.globalSymbolTable = typeAnnotator.globalSymbolTable;
        }

        /// <summary>
        /// During creation new productions are located in the parse tree of the RulesAnalyzer. The
        /// symbol table from RulesAnalyzer is used.
        /// </summary>
        /// <param name="rulesAnalyzer"></param>
        public AnalyzerHelper(RulesAnalyzer rulesAnalyzer)
        {
            this.receiver = rulesAnalyzer;
            this.parser = receiver.Parser;
            this.globalSymbolTable = rulesAnalyzer.globalSymbolTable;
        }

        public string MakeSingleByteCharacterToken(string contents)
        {
            return "'" + contents + "'";
        }

        public Production MakeProduction(ABBSTConstants id)
        {
            return MakeProduction(id, 0);
        }

        public Production MakeProduction(ABBSTSubpatternConstants id)
        {
            return MakeProduction((ABBSTConstants)id, 0);
        }

        public Production MakeProduction(ABBSTConstants id, int altIndex)
        {
            ProductionPattern pp = parser.GetPattern((int)id);
            ProductionPatternAlternative alt = pp.GetAlternative(altIndex);
            return MakeProduction(alt);
        }

        public Production MakeProduction(ProductionPatternAlternative alt)
        {
            return parser.Analyzer.NewProduction(alt);
        }

        public Token MakeToken(ABBSTConstants id, string image)
        {
            TokenPattern tp = parser.Tokenizer.GetPattern((int)id);
            Token t = ((ExtendedABBSTTokenizer)parser.Tokenizer).NewToken(tp, image, 0, 0);
            return t;
        }

        /// <summary>
        /// Follows type-name aliases through the symbol table until the spec is no longer an
        /// identifier or the name is not a key. Lookups are case-insensitive because keys are
        /// lowercased. A Type entry yields its spec, a POU entry yields its symbol, and any other
        /// kind yields null, which ends the loop. Requires globalSymbolTable to be set, so only the
        /// TypeAnnotator and RulesAnalyzer constructors can use it. A cycle of type names that
        /// refer to each other would loop forever.
        /// </summary>
        public i_TypeSpec ExpandTypeSpec(i_TypeSpec typeSpec)
        {
            string typeKey = null;
            if (typeSpec is t_Identifier)
            {
                typeKey = ((t_Identifier)typeSpec).Image.ToLower();
            }
            while ((typeSpec is t_Identifier) &&
                    globalSymbolTable.ContainsKey(typeKey))
            {
                // Find type name in symbol table
                SymbolTableElement entry;
                entry = globalSymbolTable[typeKey];
                // Get type spec or POU name
                if (entry.kind == SymbolKind.Type)
                {
                    typeSpec = entry.typeSpec;
                }
                else if (entry.kind == SymbolKind.POU)
                {
                    typeSpec = (i_TypeSpec)entry.symbol;
                }
                else
                {
                    typeSpec = null;
                }
                if (typeSpec is t_Identifier)
                {
                    typeKey = ((t_Identifier)typeSpec).Image.ToLower();
                }
            }

            return typeSpec;

        }

        /// <summary>
        /// Walks the terminal parts of a symbolic variable from left to right and narrows typeSpec
        /// at each step. Each part gets the type reached so far through AddValue. A null or "(no
        /// type)" input returns "(no type)" at once and marks no parts. An unknown user type name
        /// reports S0006 and returns "(no type)". Names beginning with "__" are internal abstract
        /// types and are never looked up.
        /// </summary>
        public i_TypeSpec GetEvalTypeSpec(a_SymbolicVariable node, i_TypeSpec typeSpec)
        {
            if (typeSpec == null)
            {
                return MakeTypeSpec(NO_TYPE_NAME);
            }
            if (typeSpec is t_ElementaryTypeName)
            {
                if (((t_ElementaryTypeName)typeSpec).Image == NO_TYPE_NAME)
                {
                    return MakeTypeSpec(NO_TYPE_NAME);
                }
            }

            // typeSpec contains a datatype like an ARRAY definition.
            // Now add all symbolic variable tokens to attribute of every node:
            //      identifiers: token image for resolved typeSpec token
            //      subscripts : subscriptlist with resolved array datatype
            //      deref      : array datatype
            //      selector   : datatype of selector variable
            List<INode> symVarList = LinearizeSymbolicVariable(node);
            // The type is re-expanded on every step because a deref, subscript or field access can
            // again yield a named type alias.
            foreach (INode child in symVarList)
            {
                string chk = NO_TYPE_NAME;
                if (typeSpec is t_Identifier)
                {
                    chk = ((t_Identifier)typeSpec).Image.ToLower();
                }
                // A POU name has to stay an identifier so that GetEvalTypeSpecDotAccess can still
                // find its local symbols. Expanding it would swap in the POU symbol itself.
                if (typeSpec is t_Identifier &&
                    globalSymbolTable.ContainsKey(chk) &&
                    globalSymbolTable[chk].kind == SymbolKind.POU)
                {
                    // POU names are not expanded
                }
                else
                {
                    typeSpec = ExpandTypeSpec(typeSpec);

                    // E9999: Invalid symbolic variable expression. The type
                    //        is undefined
                    if (typeSpec is t_Identifier)
                    {
                        string tw = ((t_Identifier)typeSpec).Image;
                        if (!tw.StartsWith("__"))
                        {
                            if (!globalSymbolTable.ContainsKey(tw.ToLower()))
                            {
                                // type name not found in symbol table
                                receiver.addMessage("S0006", typeSpec, new object[] { ((t_Identifier)typeSpec).Image });
                                return MakeTypeSpec(NO_TYPE_NAME);
                            }
                        }
                    }
                }

                if (child is t_Identifier)
                {
                    //We do nothing here since the typeSp will be set when we check if this identifier is actually a type.
                }
                // A deref needs a pointer type and a subscript list needs an array type. A
                // mismatch makes the rest of the chain "(no type)". One subscript list removes one
                // array level, so ARRAY[..] OF ARRAY[..] OF INT with a[i] gives the inner array
                // type.
                if (child is t_Deref)
                {
                    if (typeSpec is a_PointerSpecification)
                    {
                        typeSpec = ((a_PointerSpecification)typeSpec).TypeSpec;
                    }
                    else
                    {
                        typeSpec = MakeTypeSpec(NO_TYPE_NAME);
                    }
                }
                else if (child is a_SubscriptList)
                {
                    if (typeSpec is a_ArraySpecification)
                    {
                        typeSpec = ((a_ArraySpecification)typeSpec).TypeSpec;
                    }
                    else
                    {
                        typeSpec = MakeTypeSpec(NO_TYPE_NAME);
                    }
                }
                else if (child is a_SymbolicVariable_S0_S0_A1)
                {
                    typeSpec = GetEvalTypeSpecDotAccess((t_Identifier)((a_SymbolicVariable_S0_S0_A1)child).FieldSelector, typeSpec);
                }
                else if (child is a_SymbolicVariable_S1)
                {
                    // The trailing part of the variable always evaluates to BOOL.
                    typeSpec = MakeTypeSpec(CytaRel.AnalyzerHelper.BOOL_TYPE_NAME);
                }

                child.AddValue(typeSpec);
            }
            // The last step can again yield a named type, so it is expanded as the loop expands it.
            string last = typeSpec is t_Identifier ? ((t_Identifier)typeSpec).Image.ToLower() : NO_TYPE_NAME;
            if (!(globalSymbolTable.ContainsKey(last) && globalSymbolTable[last].kind == SymbolKind.POU))
            {
                typeSpec = ExpandTypeSpec(typeSpec);
            }
            // This second check catches an undefined name produced by the last step, which the
            // check inside the loop never sees. An example is a struct field declared with an
            // unknown type. The checks compare the raw Id with IDENTIFIER, so only tokens made as
            // identifiers match.
            if (typeSpec.Id == (int)ABBSTConstants.IDENTIFIER && !((t_Identifier)typeSpec).Image.StartsWith("__") &&
                    !globalSymbolTable.ContainsKey(((Token)typeSpec).Image.ToLower()))
            {
                // type name not found in symbol table
                receiver.addMessage("S0006", typeSpec, new object[] { ((Token)typeSpec).Image });
                return MakeTypeSpec(NO_TYPE_NAME);
            }
            return typeSpec;
        }

        // ---------------------------------------------
        // Section 8: Symbolic Variables
        // ---------------------------------------------
        /// <summary>
        /// Creates list of terminal nodes of symbolic variable
        /// </summary>
        /// <param name="node">symbolic variable</param>
        /// <returns>list of terminal nodes</returns>
        public static List<INode> LinearizeSymbolicVariable(a_SymbolicVariable node)
        {
            List<INode> result = new List<INode>();
            result.Add(node.Identifier);
            foreach (t_Deref deref in node.DerefList)
            {
                result.Add(deref);
            }
            foreach (i_SymbolicVariable_S0 select in node.SymbolicVariable_S0List)
            {
                if (select is i_SubscriptList)
                {
                    result.Add(select);
                }
                else if (select is a_SymbolicVariable_S0_S0_A1)
                {
                    result.Add(select);
                }
                else if (select is a_SymbolicVariable_S0)
                {
                    a_SymbolicVariable_S0 symAccess = (a_SymbolicVariable_S0)select;
                    result.Add(symAccess.SymbolicVariable_S0_S0);
                    foreach (t_Deref deref in symAccess.DerefList)
                    {
                        result.Add(deref);
                    }
                }
            }
            if (node.SymbolicVariable_S1 != null)
            {
                result.Add(node.SymbolicVariable_S1);
            }

            return result;
        }

        /// <summary>
        /// Resolves the type of one ".name" access. On a POU, a local variable gives its declared
        /// type, and any other name is taken as an action call of type "(action type)". On an
        /// elementary type, the access is a bit access and yields BOOL. On a structure, it gives
        /// the declared type of the matching component, compared case-insensitively. If nothing
        /// matches, including non-struct types, the result is "(no type)".
        /// </summary>
        public i_TypeSpec GetEvalTypeSpecDotAccess(t_Identifier child, i_TypeSpec typeSpec)
        {
            string nameOfSymbol = child.Image.ToLower();
            // Perform a dot access.
            // If parent is a POU name, child defines POU access -> no transfored!
            if (typeSpec is t_Identifier &&
                globalSymbolTable.ContainsKey(((t_Identifier)typeSpec).Image.ToLower()) &&
                globalSymbolTable[((t_Identifier)typeSpec).Image.ToLower()].kind == SymbolKind.POU)
            {
                // Name of the symbol we are looking for.
                string nameOfPOU = ((Token)typeSpec).Image.ToLower();
                // Local table of POU name contains variable name => Variable access.
                if (globalSymbolTable[nameOfPOU].localSymbols.ContainsKey(nameOfSymbol))
                {
                    typeSpec = globalSymbolTable[nameOfPOU].localSymbols[nameOfSymbol].typeSpec;
                }
                else
                { // otherwise it must be a POU access
                    typeSpec = MakeTypeSpec(ACTION_TYPE_NAME);
                }
            }
            else if (typeSpec is t_ElementaryTypeName)
            {
                typeSpec = MakeTypeSpec(BOOL_TYPE_NAME);
            }
            else
            {
                i_TypeSpec foundSpec = null;
                // Assume a struct spec
                if (typeSpec is a_StructureSpecification)
                {
                    // Alle Komponentendeklarationen durchgehen
                    foreach (a_VarDeclaration varDecl in ((Extended_a_StructureSpecification)typeSpec).AllVarDeclarations)
                    {
                        // Alle Namen durchgehen
                        foreach (i_VarListElem varName in ((Extended_a_VarList)varDecl.VarList).AllVarListElems)
                        {
                            a_SymbolicVariable symvar;
                            if (varName is a_SymbolicVariable)
                            {
                                symvar = (a_SymbolicVariable)varName;
                            }
                            else
                            {
                                symvar = ((a_VarListElem)varName).SymbolicVariableDirect;
                            }
                            // There is no break, so if a name appears more than once, the last
                            // matching declaration wins.
                            if (symvar.Identifier.Image.ToLower() == nameOfSymbol)
                            {
                                foundSpec = varDecl.TypeSpec;
                            }
                        }
                    }

                }
                if (foundSpec == null)
                {
                    foundSpec = MakeTypeSpec(NO_TYPE_NAME);
                }
                typeSpec = foundSpec;
            }
            return typeSpec;
        }

        internal i_TypeSpec MakeTypeSpec(Token template)
        {
            return MakeTypeSpec(template.Image, template.StartLine, template.StartColumn);
        }

        internal i_TypeSpec MakeTypeSpec(string typeName)
        {
            return MakeTypeSpec(typeName, 0, 0);
        }

        /// <summary>
        /// Names starting with "__" become identifier tokens, so the abstract types pass the
        /// undefined-type checks through their prefix. Every other name becomes an elementary type
        /// name token. The pattern is built ad hoc and has no regular expression, because it is
        /// only used to label the token.
        /// </summary>
        internal i_TypeSpec MakeTypeSpec(string typeName, int startLine, int startColumn)
        {
            int tokenId;

            if (typeName.StartsWith("__"))
            {
                tokenId = (int)ABBSTConstants.IDENTIFIER;
            }
            else
            {
                tokenId = (int)ABBSTConstants.ELEMENTARY_TYPE_NAME;
            }

            TokenPattern tp = new TokenPattern(
                tokenId, null,
                TokenPattern.PatternType.STRING, null);

            if (typeName.StartsWith("__"))
            {
                return new t_Identifier(tp, typeName, startLine, startColumn);
            }
            else
            {
                return new t_ElementaryTypeName(tp, typeName, startLine, startColumn);
            }
        }

        // ---------------------------------------------
        // Section 11.7: Operations
        // ---------------------------------------------
        static AnalyzerHelper()
        {
            operatorLevel = new Dictionary<ABBSTConstants, int>();
            operatorLevel.Add(ABBSTConstants.STRING_OR, 0);
            operatorLevel.Add(ABBSTConstants.STRING_XOR, 1);
            operatorLevel.Add(ABBSTConstants.STRING_AND, 2);
            operatorLevel.Add(ABBSTConstants.AMPERSAND, 2);
            operatorLevel.Add(ABBSTConstants.EQUAL, 3);
            operatorLevel.Add(ABBSTConstants.NOTEQ, 3);
            operatorLevel.Add(ABBSTConstants.GREATER, 4);
            operatorLevel.Add(ABBSTConstants.GROREQ, 4);
            operatorLevel.Add(ABBSTConstants.LESS, 4);
            operatorLevel.Add(ABBSTConstants.LSOREQ, 4);
            operatorLevel.Add(ABBSTConstants.PLUS, 5);
            operatorLevel.Add(ABBSTConstants.MINUS, 5);
            operatorLevel.Add(ABBSTConstants.ASTERISK, 6);
            operatorLevel.Add(ABBSTConstants.SLASH, 6);
            operatorLevel.Add(ABBSTConstants.STRING_MOD, 6);
            // unary operator
            operatorLevel.Add(ABBSTConstants.STRING_NOT, 7);
        }
        protected static Dictionary<ABBSTConstants, int> operatorLevel;

        /// <summary>
        /// Builds an empty binary-operator production and sets only the first operand. The
        /// right-hand operands are added afterwards with AppendBinaryOperatorRHS. No parentheses
        /// are added here.
        /// </summary>
        public i_Expression CreateBinaryOperatorLHS(ABBSTConstants operatorId,
                string image,
                i_Expression lhs)
        {
            ABBSTConstants expressionId = 0;
            ABBSTSubpatternConstants expressionSubId = ABBSTSubpatternConstants.VARIABLE_STATEMENT__FB_INVOCATION;
            GetOperatorParentId(operatorId, out expressionId, out expressionSubId);
            SpecializedProduction parent = (SpecializedProduction)MakeProduction(expressionId);
            // create LHS
            parent.SetSingleElement(0, lhs);
            return (i_Expression)parent;
        }

        public void AppendBinaryOperatorRHS(ABBSTConstants operatorId, string image,
                        i_Expression lhs,
                        i_Expression rhs)
        {
            ((SpecializedProduction)lhs).AppendMultipleElement(1, 
                    CreateBinaryOperatorRHS(operatorId, image, rhs));
        }

        /// <summary>
        /// Builds one "operator operand" tail element. The cast to TrackingTransformer needs a
        /// receiver of that type, so the constructor that takes only a Parser cannot be used here.
        /// </summary>
        public INode CreateBinaryOperatorRHS(ABBSTConstants operatorId,
                string image,
                i_Expression rhs)
        {
            ABBSTConstants expressionId = 0;
            ABBSTSubpatternConstants expressionSubId = ABBSTSubpatternConstants.VARIABLE_STATEMENT__FB_INVOCATION;
            GetOperatorParentId(operatorId, out expressionId, out expressionSubId);
            SpecializedProduction parentExpr = (SpecializedProduction)MakeProduction(expressionSubId);
            // create RHS
            Token tonOp = MakeToken(operatorId, image);
            tonOp.StartLine = ((TrackingTransformer)receiver).networkStartLine;
            parentExpr.SetSingleElement(0, tonOp);
            parentExpr.SetSingleElement(1, rhs);
            return parentExpr;
        }

        /// <summary>
        /// Used for creation of ladder diagram operators with multiple inputs.
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="image"></param>
        /// <param name="operands"></param>
        /// <returns></returns>
        public i_Expression CreateBinaryOperator(
                    INode orig, 
                    ABBSTConstants operatorId, 
                    string image, 
                    List<i_LdInput> operands)
        {
            ABBSTConstants expressionId = 0;
            ABBSTSubpatternConstants expressionSubId = ABBSTSubpatternConstants.VARIABLE_STATEMENT__FB_INVOCATION;
            GetOperatorParentId(operatorId, out expressionId, out expressionSubId);
            SpecializedProduction parent = (SpecializedProduction)MakeProduction(expressionId);

            // create LHS
            foreach (i_Expression operand in operands)
            {
                TransformRHS(operatorId, image, expressionSubId, operand, parent);
            }
            // Workaround: Rule analyzer "_set" and "_test" functions need the net name
            parent.Values.Add(orig.Values[0]);

            return (i_Expression)parent;
        }


        /// <summary>
        /// Used for creation of structured text operators with multiple inputs.
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="image"></param>
        /// <param name="operands"></param>
        /// <returns></returns>
        public i_Expression CreateBinaryOperator(
                    ABBSTConstants operatorId,
                    string image,
                    List<i_FbdInput> operands)
        {
            ABBSTConstants expressionId = 0;
            ABBSTSubpatternConstants expressionSubId = ABBSTSubpatternConstants.VARIABLE_STATEMENT__FB_INVOCATION;
            GetOperatorParentId(operatorId, out expressionId, out expressionSubId);
            SpecializedProduction parent = (SpecializedProduction)MakeProduction(expressionId);

            // create LHS
            foreach (i_Expression operand in operands)
            {
                TransformRHS(operatorId, image, expressionSubId, operand, parent);
            }
            return (i_Expression)parent;
        }

        private void TransformRHS(ABBSTConstants operatorId,
                string image,
                ABBSTConstants expressionSubId,
                i_Expression operand,
                SpecializedProduction result)
        {
            i_FbdInput parenthesizedInput = Parenthesize(operatorId, operand);
            // An empty result means this is the first operand. It goes into the head slot with no
            // operator token in front of it.
            if (result.Count==0)
            {
                result.SetSingleElement(0, parenthesizedInput);
            }
            else
            {
                SpecializedProduction parentExpr = (SpecializedProduction)MakeProduction(expressionSubId);
                Token tonOp = MakeToken(operatorId, image);
                tonOp.StartLine = ((TrackingTransformer)receiver).networkStartLine;
                parentExpr.SetSingleElement(0, tonOp);
                parentExpr.SetSingleElement(1, parenthesizedInput);
                result.AppendMultipleElement(1,parentExpr);
            }
        }

        private void TransformRHS(ABBSTConstants operatorId,
                string image,
                ABBSTSubpatternConstants expressionSubId,
                i_Expression operand,
                SpecializedProduction result)
        {
            TransformRHS(operatorId, image, (ABBSTConstants)expressionSubId, operand, result);
        }

        // Searches for the matching target production, such that later a
        // binary or unary operator is appended to this production.
        protected void GetOperatorParentId(ABBSTConstants operatorId, out ABBSTConstants expressionId, out ABBSTSubpatternConstants expressionSubId)
        {
            expressionId = 0;
            expressionSubId = ABBSTSubpatternConstants.VARIABLE_STATEMENT__FB_INVOCATION;
            switch (operatorId)
            {
                case ABBSTConstants.AMPERSAND      : 
                case ABBSTConstants.STRING_AND     :
                    expressionId = ABBSTConstants.AND_EXPRESSION;
                    expressionSubId = ABBSTSubpatternConstants.AND_EXPRESSION__RHS;
                    break;
                case ABBSTConstants.EQUAL          :
                case ABBSTConstants.NOTEQ          :
                    expressionId = ABBSTConstants.COMPARISON;
                    expressionSubId = ABBSTSubpatternConstants.COMPARISON__RHS;
                    break;
                case ABBSTConstants.GREATER        :
                case ABBSTConstants.GROREQ         :
                case ABBSTConstants.LESS           :
                case ABBSTConstants.LSOREQ         :
                    expressionId = ABBSTConstants.EQU_EXPRESSION;
                    expressionSubId = ABBSTSubpatternConstants.EQU_EXPRESSION__RHS;
                    break;
                case ABBSTConstants.PLUS           :
                case ABBSTConstants.MINUS          :
                    expressionId = ABBSTConstants.ADD_EXPRESSION;
                    expressionSubId = ABBSTSubpatternConstants.ADD_EXPRESSION__RHS;
                    break;
                case ABBSTConstants.ASTERISK       :
                case ABBSTConstants.SLASH          :
                case ABBSTConstants.STRING_MOD     :
                    expressionId = ABBSTConstants.TERM;
                    expressionSubId = ABBSTSubpatternConstants.TERM__RHS;
                    break;
                case ABBSTConstants.STRING_OR      :
                    expressionId = ABBSTConstants.EXPRESSION;
                    expressionSubId = ABBSTSubpatternConstants.EXPRESSION__RHS;
                    break;
                case ABBSTConstants.STRING_XOR     :
                    expressionId = ABBSTConstants.XOR_EXPRESSION;
                    expressionSubId = ABBSTSubpatternConstants.XOR_EXPRESSION__RHS;
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// The operand is parenthesized before it is wrapped, so NOT applied to a AND b becomes NOT
        /// (a AND b).
        /// </summary>
        public i_Expression CreateUnaryOperator(ABBSTConstants operatorId,
                string image,
                i_FbdInput operand)
        {
            operand = Parenthesize(operatorId, operand);

            a_UnaryExpression unExpr = (a_UnaryExpression)MakeProduction(ABBSTConstants.UNARY_EXPRESSION);
            Token op = MakeToken(operatorId, image);
            op.StartLine = ((TrackingTransformer)receiver).networkStartLine;
            unExpr.AppendMultipleElement(0, op);
            unExpr.SetSingleElement(1, operand);
            return unExpr;
        }

        /// <summary>
        /// Wraps the operand in parentheses when its own operator binds no tighter than the outer
        /// one. For example, a+b inside * is level 5 ≤ 6 and becomes (a+b). A ≥ comparison also
        /// wraps equal levels, so a-b inside - becomes (a-b), which keeps left-to-right meaning.
        /// The operand's operator is read from its second child's first element. Unary expressions
        /// are skipped and never wrapped. If the operand has no operator from the table, it is left
        /// alone. The operand must carry Values[0], because that value is copied to the new node.
        /// </summary>
        public i_FbdInput Parenthesize(ABBSTConstants operatorId,
               i_FbdInput operand)
        {
            ABBSTConstants operandId = 0;
            if (!(operand is i_UnaryExpression))
            {
                operandId = (ABBSTConstants)operand[1][0].Id;
            }
            if (operatorLevel.ContainsKey(operandId) &&
                operatorLevel[operatorId] >= operatorLevel[operandId])
            {
                a_PrimaryExpression_A2 primExpr = (a_PrimaryExpression_A2)MakeProduction(ABBSTConstants.PRIMARY_EXPRESSION, 2);
                primExpr.SetSingleElement(0, MakeToken(ABBSTConstants.LPAREN, "("));
                primExpr.SetSingleElement(1, operand);
                primExpr.SetSingleElement(2, MakeToken(ABBSTConstants.RPAREN, ")"));
                primExpr.Values.Add(operand.Values[0]); // Workaround for splice
                operand = primExpr;
            }
            return operand;
        }

        // Erzeugt ST IF-Statements.
        //
        // Von oben sind folgende Fälle möglich:
        // 1. Die Netzwerkspalte ist bereits der Anfang eines IF-Statements.
        //    Dies ist im Wesentlichen dann der Fall, wenn der SelectionSlot
        //    nicht leer ist.
        // 2. Die Netzwerkspalte besteht aus einem StatementList-Core. Nach
        //    der Abwicklung aller aktiven Verbindungen kann diese StatementList
        //    als IF-Statement oder als reines Statement weiterbenutzt werden. Der
        //    Slot ist also leer, jedoch enthält das Operator-Element Statements.
        //
        // Wenn der OperationSlot nicht leer ist, haben wir einen Selektor,
        // der außerhalb des IF-Statements bereits abgewickelt wird.
        public a_Statement_A2 CreatePureIfStatement(
                i_Expression condition,
                i_Statement statement)
        {
            // create STATEMENT_LIST
            a_StatementList procPart = (a_StatementList)MakeProduction(ABBSTConstants.STATEMENT_LIST);
            procPart.SetSingleElement(0, statement);
            // Remove every item of the statement list with index >= 1
            procPart.SetElementNotPresent(1);
            a_Statement_A2 selectionStatement = CreatePureIfStatement(condition, procPart);
            return selectionStatement;
        }

        // Erzeugt ST IF-Statements.
        //
        // Von oben sind folgende Fälle möglich:
        // 1. Die Netzwerkspalte ist bereits der Anfang eines IF-Statements.
        //    Dies ist im Wesentlichen dann der Fall, wenn der SelectionSlot
        //    nicht leer ist.
        // 2. Die Netzwerkspalte besteht aus einem StatementList-Core. Nach
        //    der Abwicklung aller aktiven Verbindungen kann diese StatementList
        //    als IF-Statement oder als reines Statement weiterbenutzt werden. Der
        //    Slot ist also leer, jedoch enthält das Operator-Element Statements.
        //
        // Wenn der OperationSlot nicht leer ist, haben wir einen Selektor,
        // der außerhalb des IF-Statements bereits abgewickelt wird.
        public a_Statement_A2 CreatePureIfStatement(
                i_Expression condition,
                a_StatementList statements)
        {
            // create IF-ELSE
            a_Statement_A2 selectionStatement = CreateIfStatement(condition, statements);
            // END_IF is added, so no ELSE can be attached afterwards.
            FinishIfStatement(selectionStatement);
            return selectionStatement;
        }

        // Erzeugt ST IF-Statements.
        // Die IF-Statements seit Beginn des letzten Durchgangs wurden
        // entweder durch einen eigenen Selektor beendet (was unklar ist),
        // selektiert, oder führen zu parallelen Statements.
        // Wir bilden nachfolgende STATEMENT_LIST wenn nötig so heraus.
        // Diese Methode existiert, weil das Ergebnis sich von Fall zu Fall unterscheidet.
        public a_Statement_A2 CreateOpenIfStatement(
                i_Expression condition)
        {
            // create STATEMENT_LIST
            a_StatementList openProcPart = (a_StatementList)MakeProduction(ABBSTConstants.STATEMENT_LIST);
            a_Statement_A2 selectionStatement = CreateIfStatement(condition, openProcPart);
            return selectionStatement;
        }
        
        /// <summary>
        /// The slot layout is 0 IF, 1 condition, 2 THEN, 3 statements, 5 ELSE branch, 6 END_IF. The
        /// IF token carries the network start line so that messages point at the source network.
        /// The IF is wrapped as statement alternative 2 with a closing semicolon.
        /// </summary>
        public a_Statement_A2 CreateIfStatement(
                i_Expression condition,
                a_StatementList statementList)
        {
            a_IfStatement ifStatement = (a_IfStatement)MakeProduction(ABBSTConstants.IF_STATEMENT);
            Token ifToken = MakeToken(ABBSTConstants.STRING_IF, KEY_WORD_IF);
            ifToken.StartLine = ((TrackingTransformer)receiver).networkStartLine;
            ifStatement.SetSingleElement(0, ifToken);
            ifStatement.SetSingleElement(1,condition);
            ifStatement.SetSingleElement(2, MakeToken(ABBSTConstants.STRING_THEN, KEY_WORD_THEN));
            ifStatement.SetSingleElement(3, statementList);

            a_Statement_A2 selectionStatement = (a_Statement_A2)MakeProduction(ABBSTConstants.STATEMENT,2);
            selectionStatement.SetSingleElement(0, ifStatement);
            selectionStatement.SetSingleElement(1, MakeToken(ABBSTConstants.SEMICOLON, ";"));

            return selectionStatement;
        }

        /// <summary>
        /// Method used by transformer to append an ELSE to an ST IF statement.
        /// </summary>
        /// <param name="selectionStatement"></param>
        public a_CaseStatement_S0 AppendOpenElseBranch(a_Statement_A2 selectionStatement)
        {
            a_StatementList procPart = (a_StatementList)MakeProduction(ABBSTConstants.STATEMENT_LIST);
            a_CaseStatement_S0 elseBranch = (a_CaseStatement_S0)MakeProduction(ABBSTConstants.IF_STATEMENT60);
            elseBranch.SetSingleElement(0, MakeToken(ABBSTConstants.STRING_ELSE, KEY_WORD_ELSE));
            elseBranch.SetSingleElement(1, procPart);
            a_IfStatement ifPart = (a_IfStatement)selectionStatement.SelectionStatement;
            ifPart.SetSingleElement(5, elseBranch);
            return elseBranch;
        }

        public void FinishIfStatement(a_Statement_A2 selectionStatement)
        {
            a_IfStatement ifPart = (a_IfStatement)selectionStatement.SelectionStatement;
            ifPart.SetSingleElement(6, MakeToken(ABBSTConstants.STRING_END_IF, KEY_WORD_END_IF));
        }

        /// <summary>
        /// When the list only has its single head slot, the statement fills slot 0, replacing
        /// whatever was there before. Otherwise it is appended to the repeated slot 1.
        /// </summary>
        public void AppendStatement(a_StatementList statementList, i_Statement statement)
        {
            if (statementList.ElementIndices.Count==1)
            {
                statementList.SetSingleElement(0, statement);
            }
            else
            {
                statementList.AppendMultipleElement(1, statement);
            }
        }

        /// <summary>
        /// A list with only its head slot gets a bare ";" so that it is never empty. Any list that
        /// then has exactly two element indices has slot 1 cleared.
        /// </summary>
        public void FinishStatementList(a_StatementList statementList)
        {
            if (statementList.ElementIndices.Count == 1)
            {
                AppendStatement(statementList,
                        (i_Statement)MakeToken(ABBSTConstants.SEMICOLON, ";"));
            }
            if (statementList.ElementIndices.Count == 2)
            {
                statementList.SetElementNotPresent(1);
            }
        }
    }
}

#region Using Directives

using System;
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

#endregion

namespace CytaRel {
	/// <summary>
	/// Methods for the RulesAnalyzer related to constants, Rule160 and the operator nesting count
	/// </summary>
	public sealed partial class RulesAnalyzer : TrackingAnalyzer {

        /// <summary>
        /// Determine the formal parameter, the actual parameter and the direction of a parameter assignment
        /// </summary>
        /// <param name="pouTypeName">name of the called POU type, may be null</param>
        /// <param name="paramAssign">CytaRel.Nodes.i_ParamAssignment object</param>
        /// <param name="formal">formal parameter, null if the parameter is given as non-formal parameter</param>
        /// <param name="actual">actual parameter</param>
        /// <param name="paramDirection">direction of the parameter</param>
        private void GetParamAssignDetails(string pouTypeName, i_ParamAssignment paramAssign, out i_Variable formal, out i_Expression actual, out ParamDirection paramDirection) {
            // A bare expression is a positional argument: it is always treated as an input and has
            // no formal name.
            if (paramAssign is i_Expression) {
                paramDirection = ParamDirection.IN;
                formal = null;
                actual = (i_Expression)paramAssign;
                return;
            }
            paramDirection = ParamDirection.IN;
            actual = null;
            formal = null;
            if (paramAssign is a_ParamAssignment_A1) {
                paramDirection = ParamDirection.IN;
                formal = ((a_ParamAssignment_A1)paramAssign).Identifier;
                actual = ((a_ParamAssignment_A1)paramAssign).Expression;
            }
            if (paramAssign is a_ParamAssignment_A2) {
                paramDirection = ParamDirection.OUT;
                formal = ((a_ParamAssignment_A2)paramAssign).Identifier;
                actual = ((a_ParamAssignment_A2)paramAssign).Variable;
            }
            // A formal input can still be VAR_IN_OUT in the called POU, so its direction is taken
            // from the callee's symbol table when the callee is known.
            if (paramDirection == ParamDirection.IN) {
                if (pouTypeName == null) {
                    return;
                }
                if (globalSymbolTable.ContainsKey(pouTypeName)) {
                    // Symbol table keys are lower case, so the formal name is lower-cased before
                    // the lookup.
                    string formalName = ((t_Identifier)formal).Image.ToLower();
                    if (globalSymbolTable[pouTypeName].localSymbols.ContainsKey(formalName)) {
                        Node formalSymbol = globalSymbolTable[pouTypeName].localSymbols[formalName].symbol;
                        if (GetVarClass(formalSymbol) is t_StringVarInOut) {
                            paramDirection = ParamDirection.INOUT;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Check if an expression is a simple variable, a (signed) constant or a direct variable
        /// </summary>
        /// <param name="node">CytaRel.Nodes.i_Expression object</param>
        /// <param name="allowArrayAccess">true if variables with array subscripts are accepted</param>
        /// <returns>true if the expression is simple</returns>
        private bool IsSimpleExpression(i_Expression node, bool allowArrayAccess) {
            if (node is i_SymbolicVariable) {
                // With array access allowed, any symbolic variable is simple. Without it, a
                // subscript in any selector, even one nested deeply, makes the expression not
                // simple.
                if (allowArrayAccess) {
                    return true;
                }
                List<i_SymbolicVariable_S0> selectors = ((Extended_a_SymbolicVariable)node).AllSelectors;
                foreach (i_SymbolicVariable_S0 selector in selectors) {
                    if (selector is i_SubscriptList) {
                        return false;
                    }
                }
                return true;
            }
            if (node is i_Constant) {
                return true;
            }
            // Only a sign placed directly in front of a constant counts, for example -5; -x is not
            // simple.
            if (node is a_UnaryExpression &&
                (((a_UnaryExpression)node).UnaryOperator(0) is t_Plus || ((a_UnaryExpression)node).UnaryOperator(0) is t_Minus) &&
                ((a_UnaryExpression)node).PrimaryExpression is i_Constant) {
                return true;
            }
            return node is t_DirectVariable;
        }

        public override void EnterTopLevel(Production node) {
            base.EnterTopLevel(node);
            // One slot for each combination of declaration class and the three block flags; it is
            // reset for every top level so duplicates are only found inside one unit.
            declBlockPresent = new Node[9, 2, 2, 2];
        }

        public override t_Integer Exit(t_Integer node) {
            CheckConstant(node);
            return base.Exit(node);
        }

        public override t_BinaryInteger Exit(t_BinaryInteger node) {
            CheckConstant(node);
            return base.Exit(node);
        }

        public override t_OctalInteger Exit(t_OctalInteger node) {
            CheckConstant(node);
            return base.Exit(node);
        }

        public override t_HexInteger Exit(t_HexInteger node) {
            CheckConstant(node);
            return base.Exit(node);
        }

        public override t_RealLiteral1 Exit(t_RealLiteral1 node) {
            CheckConstant(node);
            return base.Exit(node);
        }

        public override t_RealLiteral2 Exit(t_RealLiteral2 node) {
            CheckConstant(node);
            return base.Exit(node);
        }

        public override t_RealLiteral3 Exit(t_RealLiteral3 node) {
            CheckConstant(node);
            return base.Exit(node);
        }

        public override t_StringTrue Exit(t_StringTrue node) {
            CheckConstant(node);
            return base.Exit(node);
        }

        public override t_StringFalse Exit(t_StringFalse node) {
            CheckConstant(node);
            return base.Exit(node);
        }

        public override t_SingleByteCharacterString Exit(t_SingleByteCharacterString node) {
            CheckConstant(node);
            return base.Exit(node);
        }

        public override t_DoubleByteCharacterString Exit(t_DoubleByteCharacterString node) {
            CheckConstant(node);
            return base.Exit(node);
        }

        /// <summary>
        /// Report literal constants used in the body of a POU and count them as operands of the current expression
        /// </summary>
        /// <param name="node">CytaRel.Nodes.i_Constant object</param>
        public void CheckConstant(i_Constant node) {
            // Literals inside declarations and type definitions, such as initial values and
            // ranges, are allowed.
            if (inVarDecl || inTypeDecl) {
                return;
            }
            if (inPOU) {
                // A string literal assigned directly to a variable named _label_, _jumptarget_ or
                // _comment* is not reported, because those variables carry text rather than a real
                // constant. This path assumes the great-grandparent is an a_VariableStatement and
                // throws if it is not.
                if (node is t_SingleByteCharacterString && node.Parent is a_AssignmentStatement &&
                    ((a_VariableStatement)node.Parent.Parent.Parent).Variable is a_SymbolicVariable) {
                    string name = ((a_SymbolicVariable)((a_VariableStatement)node.Parent.Parent.Parent).Variable).Identifier.Image;
                    if (name != "_label_" && name != "_jumptarget_" && !name.StartsWith("_comment") &&
                        (node.Values.Count <= 1 || !(node.Values[1] is GeneratedLiteral))) {
                        addUniqueMessage("W0050", (INode)node);
                    }
                } else if (node.Values.Count <= 1 || !(node.Values[1] is GeneratedLiteral)) {
                    addUniqueMessage("W0050", (INode)node);
                }
            }
            // A literal counts as an operand only while an operator level is open, and not inside
            // call arguments or variable selectors, which are counted separately.
            if (exprNesting > 0 && !inFunctionCall && !inSymbolicVariable) {
                operandCount++;
            }
        }

        /// <summary>
        /// Rule 160 - Initialize declaration class lookup dictionary
        /// </summary>
        private static void RulesAnalyzerInitDeclClasses() {
            declarationClassFromId.Add((int) ABBSTConstants.STRING_VAR, DeclarationClass.VAR);
            declarationClassFromId.Add((int) ABBSTConstants.STRING_VAR_CONFIG, DeclarationClass.VAR_CONFIG);
            declarationClassFromId.Add((int) ABBSTConstants.STRING_VAR_EXTERNAL, DeclarationClass.VAR_EXTERNAL);
            declarationClassFromId.Add((int) ABBSTConstants.STRING_VAR_GLOBAL, DeclarationClass.VAR_GLOBAL);
            declarationClassFromId.Add((int) ABBSTConstants.STRING_VAR_IN_OUT, DeclarationClass.VAR_IN_OUT);
            declarationClassFromId.Add((int) ABBSTConstants.STRING_VAR_INPUT, DeclarationClass.VAR_INPUT);
            declarationClassFromId.Add((int) ABBSTConstants.STRING_VAR_OUTPUT, DeclarationClass.VAR_OUTPUT);
            declarationClassFromId.Add((int) ABBSTConstants.STRING_VAR_TEMP, DeclarationClass.VAR_TEMP);
        }

        /// <summary>
        /// Rule 160 - Ensure that we do not see multiple blocks of the same type inside a declaration block
        /// </summary>
        /// <param name="node">CytaRel.Nodes.a_VarDeclarations object</param>
        /// <param name="hasSafeIO">true if the block declares safe I/O variables</param>
        /// <param name="hasNonSafeIO">true if the block declares non-safe I/O variables</param>
        private void CheckVariableDeclarationBlocks(a_VarDeclarations node, bool hasSafeIO, bool hasNonSafeIO) {
            int declClasses;
            // This throws KeyNotFoundException for any VarClass id that
            // RulesAnalyzerInitDeclClasses did not register.
            declClasses = (int)declarationClassFromId[node.VarClass.Id];
            bool hasSetLast = false;
            if (((DeclarationClass)declClasses == DeclarationClass.VAR_GLOBAL ||
                 (DeclarationClass)declClasses == DeclarationClass.VAR_CONFIG)
                 && hasSafeIO
                 && !this.inGeneratedVariables) {
                if (this.lastglobalWithSafeIOs != null) {
                    addUniqueMessage("E0110e", node);
                }
                this.lastglobalWithSafeIOs = node;
                hasSetLast = true;
            }
            if (((DeclarationClass)declClasses == DeclarationClass.VAR_GLOBAL ||
                 (DeclarationClass)declClasses == DeclarationClass.VAR_CONFIG)
                 && hasNonSafeIO
                 && !this.inGeneratedVariables) {
                if (this.lastglobalWithNonSafeIOs != null) {
                    addUniqueMessage("E0110f", node);
                }
                this.lastglobalWithNonSafeIOs = node;
                hasSetLast = true;
            }
            // Global or config blocks holding I/O are checked only against the last such block and
            // are never recorded in declBlockPresent, so E0080 does not report them.
            if (hasSetLast)
                return;

            // Blocks whose first value is SynthesizedTemporaries are left out of the duplicate
            // check.
            if (node.Values.Count > 0 && node.Values[0] is SynthesizedTemporaries) {
                return;
            }

            int constantFlag = 0;
            int retainFlag = 0;
            int persistentFlag = 0;
            foreach (Node child in node.Children) {
                switch (child.Id) {
                    case (int) ABBSTConstants.STRING_CONSTANT:
                        constantFlag = 1;
                        break;
                    case (int) ABBSTConstants.STRING_RETAIN:
                        retainFlag = 1;
                        addUniqueMessage("M0060", child);
                        break;
                    case (int) ABBSTConstants.STRING_PERSISTENT:
                        persistentFlag = 1;
                        addUniqueMessage("M0070", child);
                        break;
                    case (int) ABBSTConstants.STRING_NON_RETAIN:
                        break;
                    default:
                        break;
                }
            }
            // The array is normally created in EnterTopLevel; this guard covers a call that
            // happens before any top level has been entered.
            if (declBlockPresent == null)
                declBlockPresent = new Node[9, 2, 2, 2];
            // The key is the declaration class plus three 0/1 flags, so a VAR RETAIN block and a
            // plain VAR block count as different kinds and do not clash; a second block
            // with the same key reports E0080 against the first one seen.
            Node previous = declBlockPresent[declClasses, constantFlag, retainFlag, persistentFlag];

            if (previous != null) {
                addUniqueMessage("E0080", node);
                addReference("R0001", previous, "E0080", node);
            } else {
                declBlockPresent[declClasses, constantFlag, retainFlag, persistentFlag] = node;
            }
            return;
        }

        /// <summary>
        /// Rule 160 - Check that a variable declaration has a meaningful comment, either behind it
        ///     on the same line or directly in front of it.
        /// </summary>
        /// <param name="varListElem">CytaRel.Nodes.i_VarListElem object</param>
        private void CheckVarDeclComments(i_VarListElem varListElem) {
            Token token = null;
            Token trailingToken = null;
            if (varListElem is a_SymbolicVariable) {
                token = ((a_SymbolicVariable)varListElem).Identifier;
                trailingToken = ((a_SymbolicVariable)varListElem).Identifier;
            } else if (varListElem is a_VarListElem) {
                token = ((a_VarListElem)varListElem).SymbolicVariableDirect.Identifier;
                trailingToken = (Token)((a_VarListElem)varListElem).VarListElem_S0Direct.VarListElem_S0_S0;
            }
            if (trailingToken != null)
                trailingToken = trailingToken.Next;
            string pre = "";
            bool location_is_set = false;
            bool hasTrailingComment = false;
            bool hasLeadingComment = false;

            // Scan forward only to the end of the declaration's own line: a whitespace token that
            // contains a newline ends the search, so a comment on the next line is
            // not taken as a trailing comment.
            while (trailingToken != null && (trailingToken.Id != (int) ABBSTConstants.WHITESPACE || !trailingToken.Image.Contains("\n"))) {
                if (trailingToken is t_SimpleCommentContents || trailingToken is t_NestedCommentContents) {
                    pre = (pre + trailingToken.Image);
                }
                if (trailingToken is t_Semicolon) {
                    location_is_set = true;
                }
                // A comma means another declaration follows on the same line, and an identifier
                // after the semicolon starts the next declaration; comments past either point
                // belong to that one.
                if (trailingToken is t_Comma || (trailingToken is t_Identifier && location_is_set != false)) {
                    break;
                }
                trailingToken = trailingToken.Next;
            }
            if (pre.Length > 0) {
                hasTrailingComment = true;
                // Runs of spaces, tabs and line breaks collapse to one space before measuring, so
                // a comment padded with blanks still has to hold at least 10 visible characters
                // after trimming.
                pre = System.Text.RegularExpressions.Regex.Replace(pre, "[ \t\n\r]+", " ");
                if (pre.Trim().Length < 10) {
                    addUniqueMessage("W0090c", varListElem);
                }
            }
            if (!hasTrailingComment) {
                // Only when no trailing comment was found is the text directly in front of the
                // declaration checked, starting from the token before the identifier and skipping
                // one whitespace token.
                token = token.Previous;
                if (token is t_Whitespace) {
                    token = token.Previous;
                }
                pre = "";
                // The backward scan stops at the first whitespace token containing a newline, so
                // only comment tokens on the same line before the identifier are gathered.
                while (token != null && !(token is t_Whitespace && token.Image.Contains("\n"))) {
                    if (token is t_SimpleCommentContents || token.Id == (int) ABBSTConstants.NESTED_COMMENT_CONTENTS) {
                        pre = (token.Image + pre);
                    }
                    // Any token that is not a comment part or whitespace, for example a keyword,
                    // discards what was gathered, because the comment then belongs to other code
                    // on that line.
                    if (!(token is t_SimpleCommentContents || token is t_NestedCommentContents || token is t_CommentStart || token is t_CommentEnd || token is t_Whitespace)) {
                        pre = "";
                        break;
                    }
                    token = token.Previous;
                }
                if (pre.Length > 0) {
                    hasLeadingComment = true;
                    pre = System.Text.RegularExpressions.Regex.Replace(pre, "[ \t\n\r]+", " ");
                    if (pre.Trim().Length < 10) {
                        addUniqueMessage("W0090c", varListElem);
                    }
                }
                // The trailing and the leading comment both count as sufficient; W0090d is
                // reported only when neither exists, while a comment that is too short gives
                // W0090c instead.
                if ((!hasTrailingComment) && (!hasLeadingComment)) {
                    addUniqueMessage("W0090d", varListElem);
                }
            }
        }

        ///<summary>
        /// Rule 160 - Check naming, placement and commenting of the variables of a declaration block,
        ///    and the mixing of safe and non-safe I/O variables in global variable lists.
        ///</summary>
        ///<param name="node">CytaRel.Nodes.a_VarDeclarations object</param>
        ///<returns>i_VarDeclarations</returns>
        public override i_VarDeclarations Exit(a_VarDeclarations node) {
            a_VarList varList;
            string token;
            foreach (a_VarDeclarations_S0 thisvardecl in node.VarDeclarations_S0DirectList) {
                varList = thisvardecl.VarDeclarationDirect.VarListDirect;
                int varListElemCount = ((Extended_a_VarList)varList).VarListElemCount;
                if (varListElemCount > 1) {
                    addUniqueMessage("E0090b", varList);
                }

                foreach (i_VarListElem varListElem in ((Extended_a_VarList)varList).AllVarListElems) {

                    // START New Rules PLC 200621

                    token = null;
                    if (varListElem is a_SymbolicVariable) {
                        token = ((a_SymbolicVariable)varListElem).Identifier.Image;
                    } else if (varListElem is a_VarListElem) {
                        token = ((a_VarListElem)varListElem).SymbolicVariableDirect.Identifier.Image;
                    }

                    if (token != null) {

                        
                        if (node.VarClass is t_StringVarInOut && (token.StartsWith("IO_") == false)) {
                            addUniqueMessage("E0020a", varListElem);
                        }

                        if (node.VarClass is t_StringVarGlobal || node.VarClass is t_StringVarConfig) {
                            if (varListElem is a_VarListElem) {
                                if (varListElem.Values.Count > 0) {
                                    // In the graphical part the I/O details sit in the second
                                    // value instead of the first, so the index is moved by one.
                                    if (varListElem.Values[(inGraphicalPart) ? 1 : 0] is IODetails) {
                                        string io = ((IODetails)varListElem.Values[(inGraphicalPart) ? 1 : 0]).type;
                                        // Global variables mapped to an input or output are named
                                        // by their I/O prefix rules, so only other globals need
                                        // the G_ or GS_ prefix.
                                        if (io != "I" && io != "Q" && !token.StartsWith("G_") && !token.StartsWith("GS_")) {
                                            addUniqueMessage("E0030a", varListElem);
                                        }
                                    }

                                }
                            } else {
                                if (varListElem.Values.Count > 0 && varListElem.Values[(inGraphicalPart) ? 1 : 0] is IOTag) {
                                    // I/O tags are named by the I/O configuration
                                } else {
                                    if (!token.StartsWith("G_") && !token.StartsWith("GS_")) {
                                        addUniqueMessage("E0030a", varListElem);
                                    }
                                }
                            }
                        }

                        if (node.VarClass is t_StringVar ||  
                            node.VarClass is t_StringVarInput ||
                            node.VarClass is t_StringVarOutput ||
                            node.VarClass is t_StringVarInOut ||
                            node.VarClass is t_StringVarTemp) {

                            if (token.StartsWith("G_") || token.StartsWith("GS_")) {
                                addUniqueMessage("E0030b", varListElem);
                            }
                        }                        
                        if (varListElem is a_VarListElem) {
                            INode address = ((a_VarListElem)varListElem).VarListElem_S0Direct.VarListElem_S0_S0;
                            // This assumes every a_VarListElem carries IODetails at that index;
                            // the cast throws if it does not.
                            IODetails io = (IODetails)address.Values[(inGraphicalPart)?1:0];
                            if (io.type == "R") { //  == REMOTE
                                addUniqueMessage("M0070", varListElem);                            
                            }
                        }
                        // END New Rules PLC 200621


                        if (lastVarDeclLine == varListElem.StartLine)
                            if (!token.StartsWith("_tmp") && !token.StartsWith("_comment") && token != "_label_" && token != "_jumptarget_")
                                addUniqueMessage("E0090a", varListElem);
                        // This is updated for every element and across blocks, so it always holds
                        // the line of the previous declaration.
                        lastVarDeclLine = varListElem.StartLine;

                        if (!token.StartsWith("_tmp") && !token.StartsWith("_comment") && token != "_label_" && token != "_jumptarget_")
                            this.CheckVarDeclComments(varListElem);
                        if (varListElem is a_VarListElem) {
                            a_SymbolicVariable symbolicVariable = ((a_VarListElem)varListElem).SymbolicVariableDirect;
                            if (symbolicVariable.Values.Count > 0 && symbolicVariable.Values[0] is IODetails) {
                                if (((IODetails)symbolicVariable.Values[0]).type == "I") {
                                    if (token.StartsWith("IS_")) {
                                        // These fields remember the last element of each kind
                                        // across all blocks of the current global list, and they
                                        // are cleared in Enter(a_GlobalVarLists).
                                        this.hasSafeIO = varListElem;
                                    } else {
                                        this.hasNoneSafeIO = varListElem;
                                    }
                                    if (!token.StartsWith("I_") && !token.StartsWith("IS_"))
                                        addUniqueMessage("E0110a", varListElem);
                                } else if (((IODetails)symbolicVariable.Values[0]).type == "Q") {
                                    if (token.StartsWith("OS_")) {
                                        this.hasSafeIO = varListElem;
                                    } else {
                                        this.hasNoneSafeIO = varListElem;
                                    }
                                    if (!token.StartsWith("O_") && !token.StartsWith("OS_"))
                                        addUniqueMessage("E0110c", varListElem);
                                } else {
                                    this.hasNonIO = varListElem;
                                }
                            }
                        } else if (varListElem.Values.Count > 0 && (varListElem.Values[0] is IOTag)) {
                            if (((IOTag)varListElem.Values[0]).type == "'Vars_Input'") {
                                if (token.StartsWith("IS_")) {
                                    this.hasSafeIO = varListElem;
                                } else {
                                    this.hasNoneSafeIO = varListElem;
                                }
                                if (!token.StartsWith("I_") && !token.StartsWith("IS_"))
                                    addUniqueMessage("E0110a", varListElem);
                            } else if (((IOTag)varListElem.Values[0]).type == "'Vars_Output'") {
                                if (token.StartsWith("OS_")) {
                                    this.hasSafeIO = varListElem;
                                } else {
                                    this.hasNoneSafeIO = varListElem;
                                }
                                if (!token.StartsWith("O_") && !token.StartsWith("OS_"))
                                    addUniqueMessage("E0110c", varListElem);
                            }   
                        } else {
                            this.hasNonIO = varListElem;
                        }
                        if ((node.VarClass is t_StringVar || node.VarClass is t_StringVarInput ||
                            node.VarClass is t_StringVarOutput || node.VarClass is t_StringVarInOut ||
                            node.VarClass is t_StringVarTemp)) {
                            if (token.StartsWith("I_") || token.StartsWith("IS_"))
                                addUniqueMessage("E0110b", varListElem);
                            if (token.StartsWith("O_") || token.StartsWith("OS_"))
                                addUniqueMessage("E0110d", varListElem);
                        }
                        // The safety prefix check skips variables whose IODetails type is
                        // contained in "IQ". Note that an empty type string is contained in it
                        // too. The details of a mapped variable sit on its symbolic variable.
                        INode mapped = (varListElem is a_VarListElem) ? ((a_VarListElem)varListElem).SymbolicVariableDirect : (INode)varListElem;
                        if (!(mapped.Values.Count > 0 && mapped.Values[0] is IODetails &&
                            "IQ".Contains(((IODetails)mapped.Values[0]).type))) {
                            if ((node.VarClass is t_StringVarGlobal || node.VarClass is t_StringVarConfig) && node.Parent != null) {
                                string name = ((a_GlobalVarLists)node.Parent).Identifier.Image;
                                // A list whose name begins with 'S_ is a safety list, and I/O tags
                                // are held to the same rule: their names need a safety prefix, and
                                // names in other lists must not use one.
                                if (name.StartsWith("'S_") || 
                                        (varListElem.Values.Count > 0 && varListElem.Values[0] is IOTag && ((IOTag)varListElem.Values[0]).type == "'Vars_Input'" ||
                                         varListElem.Values.Count > 0 && varListElem.Values[0] is IOTag && ((IOTag)varListElem.Values[0]).type == "'Vars_Output'")) {
                                    if (!token.StartsWith("GS_") && !token.StartsWith("IS_") && !token.StartsWith("OS_") && !token.StartsWith("S_"))
                                        addUniqueMessage("E0400", varListElem);
                                } else {
                                    if (token.StartsWith("GS_") || token.StartsWith("IS_") || token.StartsWith("OS_") || token.StartsWith("S_"))
                                        addUniqueMessage("E0410", varListElem);                                
                                }
                            }
                        }                                                
                    }                        
                }                
            }

            // if variable declaration list is CLASS - VAR_INOUT 
            if (node.VarClass is t_StringVarInOut) {
                addUniqueMessage("W0020b", node);
            }

            // A safety list must not mix safe I/O with non-safe I/O or with non-I/O variables, and
            // other lists must not mix non-safe I/O with the rest. The element that was found last
            // of its kind is the one reported.
            if (node.Parent is a_GlobalVarLists) {
                if (((a_GlobalVarLists)node.Parent).Identifier.Image.StartsWith("'S_") && this.hasSafeIO != null && this.hasNoneSafeIO != null) {
                    addUniqueMessage("E0110e", this.hasSafeIO);
                }
                if (((a_GlobalVarLists)node.Parent).Identifier.Image.StartsWith("'S_") && this.hasSafeIO != null && this.hasNonIO != null) {
                    addUniqueMessage("E0110e", this.hasSafeIO);
                }
                if (!((a_GlobalVarLists)node.Parent).Identifier.Image.StartsWith("'S_") && this.hasNoneSafeIO != null && this.hasSafeIO != null) {
                    addUniqueMessage("E0110f", this.hasNoneSafeIO);
                }
                if (!((a_GlobalVarLists)node.Parent).Identifier.Image.StartsWith("'S_") && this.hasNoneSafeIO != null && this.hasNonIO != null) {
                    addUniqueMessage("E0110f", this.hasNoneSafeIO);
                }
            }

            // This is called after the loop so the flags reflect every element seen so far in the
            // enclosing global list.
            this.CheckVariableDeclarationBlocks(node, this.hasSafeIO != null, this.hasNoneSafeIO != null);
            return base.Exit(node);
        }

        public override i_GlobalVarLists Enter(a_GlobalVarLists node) {
            // Module lists under the PROFIsafe path are cut from the tree and are not checked.
            if (node.Identifier.Image.StartsWith("'S_Module_") && this.lastPath == "\\/PROFIsafe") {
                Cut(node);
            }
            // The flags are reset for each global list so that a mix is judged for one list at a
            // time.
            this.hasNoneSafeIO = null; this.hasSafeIO = null; this.hasNonIO = null; 
            return base.Enter(node);
        }

        //Operator nesting count - begin
        public override i_IfStatement Enter(a_IfStatement node) {
            // Each IF pushes its own state, so nested IFs keep separate condition, THEN and ELSE
            // flags.
            rule150160Stack.Push(new Rule150160StackEntry(node.Expression));
            rule150160Stack.Peek().inCond = true;
            rule150160Stack.Peek().inThen = false;
            rule150160Stack.Peek().inElse = false;
            // Rule 150: start: check if statement is on left hand side and something else on the same line
            CheckStatementOnSameLine(node);
            // Rule 150: end

            // Check same variable: start
            if (rule340aTableStack == null) rule340aTableStack = new Stack<Dictionary<string, Rule340aTableEntry>>();
            // The pushed table collects variables assigned in the first branch, and the
            // current-level table gathers the union over the branches.
            rule340aTableStack.Push(new Dictionary<string, Rule340aTableEntry>());
            rule340aCurrentLevel = new Dictionary<string, Rule340aTableEntry>();
            // Check same variable: end

            BeginOpLevel(); //Operator nesting count - only required with yet another PLCOpen ruleset
            return base.Enter(node);
        }

        public override INode Child(a_IfStatement node, INode child) {
            if (child is i_Expression) { //Operator nesting count - starts with Expression, i.e. after the IF 
                // The condition expression closes the operator level opened in Enter, so only the
                // condition is measured.
                CheckAndEndOpLevel(child);
            }
            return base.Child(node, child);
        }

        public override i_IfStatement_S0 Enter(a_IfStatement_S0 node) {
            // Check same variable: start
            Dictionary<string, Rule340aTableEntry> thisLevel = rule340aTableStack.Pop();
            foreach (string thisSymbol in thisLevel.Keys) {
                if (!rule340aCurrentLevel.ContainsKey(thisSymbol)) {
                    rule340aCurrentLevel.Add(thisSymbol, thisLevel[thisSymbol]);
                }
            }
            rule340aTableStack.Push(new Dictionary<string, Rule340aTableEntry>());
            // Check same variable: end

            BeginOpLevel(); //Operator nesting count - only required with yet another PLCOpen ruleset
            return base.Enter(node);
        }

        public override INode Child(a_IfStatement_S0 node, INode child) {
            if (child is i_Expression) { //Operator nesting count - starts with Expression, i.e. after the IF 
                CheckAndEndOpLevel(child);
            }
            return base.Child(node, child);
        }

        //BeginOpLevel(); - Directly following this, e.g. after the IF
        //CheckAndEndOpLevel; - Directly after the Statement which is parsed, e.g. after the expression following the IF

        public override i_CaseStatement Enter(a_CaseStatement node) {
            // Rule 150: start: check if statement is on left hand side and something else on the same line
            CheckStatementOnSameLine(node);
            // Rule 150: end

            //Operator nesting count - only required with yet another PLCOpen ruleset
            BeginOpLevel();

            // Check same variable: start
            rule340aTableStack.Push(new Dictionary<string, Rule340aTableEntry>());
            rule340aCurrentLevel = new Dictionary<string, Rule340aTableEntry>();
            // Check same variable: end

            return base.Enter(node);
        }

        public override i_CaseElement Enter(a_CaseElement node) {
            // Check same variable: start
            Dictionary<string, Rule340aTableEntry> thisLevel = rule340aTableStack.Pop();
            foreach (string thisSymbol in thisLevel.Keys) {
                if (!rule340aCurrentLevel.ContainsKey(thisSymbol)) {
                    rule340aCurrentLevel.Add(thisSymbol, thisLevel[thisSymbol]);
                }
            }
            rule340aTableStack.Push(new Dictionary<string, Rule340aTableEntry>());
            // Like ELSIF, every case element adds to the current union, so the variables of all
            // elements reach the parent level in Exit.
            // Check same variable: end

            return base.Enter(node);
        }

        public override i_CaseStatement_S0 Enter(a_CaseStatement_S0 node) {
            // Check same variable: start
            Dictionary<string, Rule340aTableEntry> thisLevel = rule340aTableStack.Pop();
            foreach (string thisSymbol in thisLevel.Keys) {
                if (!rule340aCurrentLevel.ContainsKey(thisSymbol)) {
                    rule340aCurrentLevel.Add(thisSymbol, thisLevel[thisSymbol]);
                }
            }
            rule340aTableStack.Push(new Dictionary<string, Rule340aTableEntry>());
            // Check same variable: end

            return base.Enter(node);
        }

        public override i_CaseStatement Exit(a_CaseStatement node) {
            // Check same variable: start
            Dictionary<string, Rule340aTableEntry> thisLevel = rule340aTableStack.Pop();
            foreach (string thisSymbol in thisLevel.Keys) {
                if (!rule340aCurrentLevel.ContainsKey(thisSymbol)) {
                    rule340aCurrentLevel.Add(thisSymbol, thisLevel[thisSymbol]);
                }
            }
            // The merged set is passed up to the enclosing level after the CASE table is popped.
            // This requires an entry under it on the stack.
            Dictionary<string, Rule340aTableEntry> parentLevel = rule340aTableStack.Peek();
            foreach (string thisSymbol in rule340aCurrentLevel.Keys) {
                if (!parentLevel.ContainsKey(thisSymbol)) {
                    parentLevel.Add(thisSymbol, rule340aCurrentLevel[thisSymbol]);
                }
            }
            // Check same variable: end

            return base.Exit(node);
        }

        public override INode Child(a_CaseStatement node, INode child) {
            if (child is i_Expression) { //Operator nesting count - starts with Expression, i.e. after the CASE/stepType
                CheckAndEndOpLevel(child);
            }

            return base.Child(node, child);
        }

        //BeginOpLevel(); - Directly before the loop - about where the first DO or THEN, or ELSIF statement is located, or anywhere immediately after the keyword, e.g. CASE or WHILE
        //CheckAndEndOpLevel; - Directly after the Statement which is parsed, e.g. after the expression following the IF

        public override i_ForList Enter(a_ForList node) {
            BeginOpLevel();
            return base.Enter(node);
        }

        public override INode Child(a_ForList node, INode child) {
            if (child is i_Expression) { //Operator nesting count - starts with Expression, i.e. after the FROM/TO/BY
                CheckAndEndOpLevel(child);
                // FOR has several bound expressions, FROM, TO and optionally BY; each one closes
                // its level and opens the next. That leaves one level open after the last bound.
                BeginOpLevel();
            }
            return base.Child(node, child);
        }
        //Operator nesting count - end
    }
}

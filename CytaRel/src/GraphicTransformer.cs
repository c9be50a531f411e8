using System;
using System.Collections;
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel
{
    /// <summary>
    /// A class containing features for transforming LD, FBD and SFC to ASTB.
    /// </summary>
    public abstract class GraphicTransformer : TrackingTransformer
    {
    
        #region Member variables and propertys
        internal Collector collector;
        /// <summary>
        /// Dictionary containing the symbole table built by the <see cref="Collector"/> class.
        /// </summary>
        public Dictionary<string, POUTableElement> globalSymbolTable;
        /// <summary>
        /// Helper used to build the nodes of the syntax tree.
        /// </summary>
        protected AnalyzerHelper analyzerHelper;
        /// <summary>
        /// Contains all synthesized statements in a LD or FBD network.
        /// </summary>
        internal Extended_a_StatementList statementsAdded;
        /// <summary>
        /// contains all temporary variables for the current POU.
        /// </summary>
        internal a_VarDeclarations temporariesAdded;
        /// <summary>
        /// contains all temporary variables and their values.
        /// </summary>
        internal Dictionary<string, i_Expression> temporaryValues = new Dictionary<string, i_Expression>();
        /// <summary>
        /// Contains all <see cref="a_Statement_A2"/> for all reversed order jumps in LD or FBD networks.
        /// </summary>
        internal List<a_Statement_A2> jumps;
        // counter used to make the names of the temporaries unique.
        internal uint tempCount;
        // name of the temporary holding the label of the current network.
        protected string networkLabel;
        internal string jumpTarget;
        // variable to hold the assignment of the current comment.
        protected a_VariableStatement commentAssign;
        // variables to hold statements to enable or disable eachblock in a LD network.
        protected Extended_a_StatementList ldEnables;
        /// <summary>
        /// Contains the condition for the current LD network to be executed.
        /// </summary>
        protected i_Expression ldCondition;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes <see cref="GraphicTransformer"/> with <see cref="Parser"/>, <see cref="Collector"/>.
        /// </summary>
        /// <param name="parser">the <see cref="Parser"/>.</param>
        /// <param name="collector">the <see cref="Collector"/>.</param>
        public GraphicTransformer(Parser parser, Collector collector)
        {
            Parser = parser;
            this.collector = collector;
            globalSymbolTable = collector.globalSymbolTable;
            analyzerHelper = new AnalyzerHelper(this);
        }

        /// <summary>
        /// Initializes <see cref="GraphicTransformer"/> with <see cref="Parser"/>, <see cref="Collector"/>,
        /// a progressmessage to use when tracking the progress of the <see cref="Analyzer"/>s
        /// and progressReporter to report the progress to.
        /// </summary>
        /// <param name="parser">the <see cref="Parser"/>.</param>
        /// <param name="collector">the <see cref="Collector"/>.</param>
        /// <param name="progressReporter">the report to use.</param>
        /// <param name="progressMessage">the progressmessage to use.</param>
        public GraphicTransformer(Parser parser, Collector collector, IProgressReporter progressReporter, string progressMessage)
            : base(progressReporter, progressMessage)
        {
            Parser = parser;
            this.collector = collector;
            globalSymbolTable = collector.globalSymbolTable;
            analyzerHelper = new AnalyzerHelper(this);
    
        }
        #endregion

        #region Methods

        #region Helper methods
        /// <summary>
        /// Prepeare when enter a new diagram. Initilize the helper nodes.
        /// </summary>
        protected void DiagramEnter()
        {
            // Every diagram starts with an empty statement list and a fresh VAR_TEMP block, so
            // temporaries from one POU never leak into the next.
            statementsAdded = (Extended_a_StatementList)analyzerHelper.MakeProduction(ABBSTConstants.STATEMENT_LIST);
            temporariesAdded = (a_VarDeclarations)analyzerHelper.MakeProduction(ABBSTConstants.VAR_DECLARATIONS);
            temporariesAdded.SetSingleElement(0, analyzerHelper.MakeToken(ABBSTConstants.STRING_VAR_TEMP, "VAR_TEMP"));
            temporariesAdded.Values.Add(new SynthesizedTemporaries());

            // The label and jump-target temporaries are declared once per diagram, the first time
            // each is needed, so both names are reset here.
            networkLabel = null;
            jumpTarget = null;
    }

        /// <summary>
        /// Handle a comment and convert it to a statement.
        /// </summary>
        /// <param name="result">the <see cref="INode"/> to handle.</param>
        /// <returns>the <see cref="INode"/> handled.</returns>
        protected INode HandleComment(INode result)
        {
            t_StringComment node = (t_StringComment)result;
            string name = MakeCommentName();

            // the comment is just the name of a temporary variable assigned a silly chunk of text.
            AppendTemporary(name, "STRING", null);
            // The comment text starts empty. HandleNetwork later swaps in the real network
            // comment, which is why commentAssign is kept.
            string comment = analyzerHelper.MakeSingleByteCharacterToken("");
            Token commentToken = analyzerHelper.MakeToken(ABBSTConstants.SINGLE_BYTE_CHARACTER_STRING, comment);
            commentToken.StartLine = networkStartLine;

            commentAssign = CreateAssignment(name, (i_Expression)commentToken);
            AppendStatement(commentAssign);

            result = node;

            return result;
        }

        /// <summary>
        /// Transform statements for the outputs in a LD, FBD or SFC network.
        /// </summary>
        /// <param name="outputs">the <see cref="List"/> of outputs to handle.</param>
        /// <param name="tempName">the name of the sum <see cref="a_SymbolicVariable"/>.</param>
        /// <param name="input">the <see cref="INode"/> to handle.</param>
        protected void TransformOutputs(List<i_FbdOutput> outputs, string tempName, INode input)
        {
            foreach (a_FbdOutput output in outputs)
            {
                // transform an output
                if (output.FbdOutput_S1 is t_StringNoSet)
                {
                    a_SymbolicVariable write = CreateSymbolicVariable(tempName);
                    i_Expression expression = write;
                    if (output.FbdOutput_S0 is t_StringNegativ)
                    {
                        expression = analyzerHelper.CreateUnaryOperator(ABBSTConstants.STRING_NOT, "NOT", write);
                    }

                    a_VariableStatement c = null;
                    if (output.FbdOutput_S2 is a_SymbolicVariable)
                    {
                        c = AppendAssignment((i_Variable)(a_SymbolicVariable)output.FbdOutput_S2, expression);
                    }
                    else if (output.FbdOutput_S2 is t_DirectVariable)
                    {
                        string teststring = ((t_DirectVariable)output.FbdOutput_S2).Image;
                        t_DirectVariable direct = (t_DirectVariable)analyzerHelper.MakeToken(ABBSTConstants.DIRECT_VARIABLE, teststring);
                        // The first two values of the direct variable are copied onto the new
                        // token, so its links match those of the original.
                        direct.Values.Add(output.FbdOutput_S2.Values[0]);
                        direct.Values.Add(output.FbdOutput_S2.Values[1]);
                        direct.StartLine = networkStartLine;
                        c = AppendAssignment(direct, expression);
                    }
                    else if (output.FbdOutput_S2 is t_UnassignedInput)
                    {
                        // An unassigned or unnamed output writes back into the network's own
                        // temporary.
                        c = AppendAssignment(tempName, expression);
                    }
                    else if (output.FbdOutput_S2 is t_UnnamedInput)
                    {
                        c = AppendAssignment(tempName, expression);
                    }
                    else if (output.FbdOutput_S2 is a_LdJump)
                    {
                        a_LdJump jnode = (a_LdJump)output.FbdOutput_S2;
                        CreateJumpReplacement(output.FbdOutput_S2, expression, jnode.Identifier.Image, (JumpDirection)jnode.Values[1]);
                    }
                    else if (output.FbdOutput_S2 is a_LdReturn)
                    {
                        CreateReturnReplacement(output.FbdOutput_S2, expression);
                    }
                    // Jump and return outputs make their own statements, so they get no assignment
                    // link here.
                    if (c != null)
                    {
                        c.Values.Add(output.Values[0]);
                        AddCloneLink(c.VariableStatement_S0, input);
                    }
                }
                // transform a set or reset in SFC.
                else
                {
                    a_SymbolicVariable write = CreateSymbolicVariable(tempName);
                    i_Expression value = null;
                    if (output.FbdOutput_S0 is t_StringPositiv)
                    {
                        value = (i_Expression)analyzerHelper.MakeToken(ABBSTConstants.STRING_TRUE, "TRUE");
                        // A generated literal carries itself and a GeneratedLiteral marker as
                        // values, so links to it resolve to the literal itself.
                        value.AddValue(value);
                        value.AddValue(new GeneratedLiteral());
                    }
                    else
                    {
                        value = (i_Expression)analyzerHelper.MakeToken(ABBSTConstants.STRING_FALSE, "FALSE");
                        value.AddValue(value);
                        value.AddValue(new GeneratedLiteral());
                    }
                    value.StartLine = networkStartLine;
                    // The target of a set or reset must be a symbolic variable, or the cast
                    // throws.
                    a_VariableStatement assign = CreateAssignment(((a_SymbolicVariable)output.FbdOutput_S2).Identifier.Image, value);
                    assign.Values.Add(output.Values[0]);
                    AddCloneLink(assign.VariableStatement_S0, input);
                    a_Statement_A2 ifstatement = analyzerHelper.CreatePureIfStatement(write, assign);
                    ifstatement.Values.Add(new TransformedSetOrReset());
                    AppendStatement(ifstatement);
                }
            }
        }

        /// <summary>
        /// Link an assignment statement to a node from the 'to do' list in <see cref="Collector"/>.
        /// </summary>
        /// <param name="target">the <see cref="INode"/> to <see cref="INode.AddValue"/>.</param>
        /// <param name="source">the <see cref="i_Expression"/> from the 'to do' list to use for <see cref="INode.Values"/>.</param>
        internal void AddCloneLink(INode target, INode source)
        {
            // check if there is a not inside, this can be ignored since it is handle separate.
            if (source is a_UnaryExpression && ((a_UnaryExpression)source).UnaryOperator(0) is t_StringNot)
            {
                // A leading NOT is dropped before linking because the negation is kept in the
                // generated expression, not in the link.
                source = ((a_UnaryExpression)source).PrimaryExpression;
            }
            // do not link back to the same temporary
            string previous = null;
            if (source is a_SymbolicVariable)
            {
                // Recording the starting name means a temporary whose value is the same temporary
                // is not followed at all.
                previous = ((a_SymbolicVariable)source).Identifier.Image;
            }
            // traverse all temporaries until we get something else than a temporary
            // or we found a variable identical to one we have already encountered.
            while (source is a_SymbolicVariable)
            {
                string test = ((a_SymbolicVariable)source).Identifier.Image;
                if (test.StartsWith("_tmp") && test != previous)
                {
                    // we are going to process, so record this identifier
                    source = temporaryValues[test];
                    previous = test;
                }
                else
                {
                    // cant replace this anymore since it is signal or temporary identical to itself.
                    break;
                }
            }
            // if we ended on a temporary without a link of its own
            // then use the link of its recorded value.
            if (source is a_SymbolicVariable &&
                (((a_SymbolicVariable)source).Identifier.Image.StartsWith("_tmp") &&
                 source.Values.Count == 0))
            {
                // A temporary with no link of its own borrows the link of the value recorded for
                // the last temporary visited. For example _tmp3_ holding _tmp3_ stops the walk, so
                // the link comes from temporaryValues["_tmp3_"].
                target.Values.Add(temporaryValues[previous].Values[0]);
            }
            else
            {
                // Every source that reaches this point must carry at least one value, or indexing
                // the first value throws.
                target.Values.Add(source.Values[0]);
            }
        }

        /// <summary>
        /// Handle an operand and convert it to a statement.
        /// </summary>
        /// <param name="result">the <see cref="INode"/> to handle.</param>
        /// <returns>the <see cref="INode"/> handled.</returns>
        protected INode HandleOperand(INode result)
        {
            a_FbdOperand node = (a_FbdOperand)result;
            result = node.Expression;
            if (node.FbdExpressionTagDirect.FbdExpressionTag_S0 is t_StringNegativ)
            {
                result = analyzerHelper.CreateUnaryOperator(ABBSTConstants.STRING_NOT, "NOT", (i_FbdInput)result);
                result.Values.Add(node.Expression.Values[0]);
                result.StartLine = networkStartLine;
            }

            return result;
        }
     
        /// <summary>
        /// Handle a function and convert it to a statement.
        /// </summary>
        /// <param name="result">the <see cref="INode"/> to handle.</param>
        /// <returns>the <see cref="INode"/> handled.</returns>
        protected virtual INode HandleFunction(INode result)
        {
            a_FbdFunction node = (a_FbdFunction)result;
            string functionName = ((t_Identifier)node.FbdBoxTailDirect.FbdTypeName).Image;
            // check if the function is an output, then the parent is a network (not a formal parameter)
            // and it has not be an output directly after the function
            if (node.Parent is a_FbdNetwork)
             {
                // we have to convert this into an assignment statement
                a_VariableStatement assign = (a_VariableStatement)analyzerHelper.MakeProduction(ABBSTConstants.VARIABLE_STATEMENT);

                // create the name of the temp output variable
                a_SymbolicVariable write = CreateSymbolicVariable(functionName);
                assign.SetSingleElement(0, write);
                write.Values.Add(node.FbdBoxTailDirect.FbdTypeName.Values[0]);

                a_VariableStatement_S0_A0 assign_semi = (a_VariableStatement_S0_A0)analyzerHelper.MakeProduction(ABBSTConstants.VARIABLE_STATEMENT55, 0);
                assign.SetSingleElement(1, assign_semi);
                AppendStatement(assign);

                a_FbInvocation invocation = (a_FbInvocation)analyzerHelper.MakeProduction(ABBSTConstants.FB_INVOCATION);
                assign_semi.SetSingleElement(0, invocation);
                assign_semi.SetSingleElement(1, analyzerHelper.MakeToken(ABBSTConstants.SEMICOLON, ";"));
                invocation.SetSingleElement(0, analyzerHelper.MakeToken(ABBSTConstants.LPAREN, "("));

                List<i_FbdInput> inputList = node.FbdBoxTailDirect.FbdInputList;
                // just a normal variable
                if (inputList.Count == 1)
                {
                    // A single input is placed directly, with no list wrapper.
                    invocation.SetSingleElement(1, inputList[0]);
                }
                // a list of expressions
                else if (inputList.Count > 0)
                {
                    a_FbInvocation_S0 extra;
                    invocation.SetSingleElement(1, extra = (a_FbInvocation_S0)analyzerHelper.MakeProduction(ABBSTConstants.FB_INVOCATION58));

                    foreach (i_FbdInput input in inputList)
                    {
                        if (extra.Count == 0)
                        {
                            extra.SetSingleElement(0, input);
                        }
                        else
                        {
                            a_FbInvocation_S0_S0 com = (a_FbInvocation_S0_S0)analyzerHelper.MakeProduction(ABBSTConstants.FB_INVOCATION57);
                            extra.AppendMultipleElement(1, com);
                            com.SetSingleElement(0, analyzerHelper.MakeToken(ABBSTConstants.COMMA, ","));
                            com.SetSingleElement(1, input);
                        }
                    }
                    // in case only one element was found
                    if (extra.Count < 2)
                    {
                        extra.SetElementNotPresent(1);
                    }
                }
                invocation.SetSingleElement(2, analyzerHelper.MakeToken(ABBSTConstants.RPAREN, ")"));
                result = null;
            }
            // or we just need a return type of the function call
            else
            {
                i_Expression functionCall = CreateFunctionCall(ABBSTConstants.IDENTIFIER, functionName, node.FbdBoxTailDirect.FbdInputList);
                functionCall.Values.Add(node.Values[0]);
                result = functionCall;
            }
            // Negation applies only to the expression form. A standalone call returns null and is
            // never negated.
            if (result != null && node.FbdBoxTailDirect.FbdExpressionTagDirect.FbdExpressionTag_S0 is t_StringNegativ)
            {
                result = analyzerHelper.CreateUnaryOperator(ABBSTConstants.STRING_NOT, "NOT", (i_FbdInput)result);
            }

            return result;
        }

        /// <summary>
        /// Handle a function block and convert it to a statement.
        /// </summary>
        /// <param name="node">the <see cref="INode"/> to handle containing the function block.</param>
        /// <returns>the <see cref="INode"/> handled.</returns>
        protected virtual INode HandleFunctionBlock(INode node)
        {
            a_FbdFunctionBlock fb = (a_FbdFunctionBlock)node;
            string fbName = ((t_Identifier)fb.FbdBoxTailDirect.FbdTypeName).Image.ToLower();

            // find the function block declaration in the symboltable
            i_TypeSpec fbSpec = null;
            if (globalSymbolTable.ContainsKey(fbName))
            {
                fbSpec = (i_TypeSpec)globalSymbolTable[fbName].symbol;
            }

            // collect the inputs of the function block
            bool first = true;
            List<i_FbdInput> inputs = new List<i_FbdInput>();
            foreach (i_FbdInput a in fb.FbdBoxTailDirect.FbdInputList)
            {
                // the implicit EN in LD networks
                if (a is t_UnassignedInput)
                {
                    // Only the first unassigned input of a block in LD is the implicit enable. It
                    // is forced to TRUE in a body or action and left empty anywhere else.
                    if (first && inLD)
                    {
                        if (inBody || inAction)
                        {
                            t_StringTrue node_S1 = (t_StringTrue)analyzerHelper.MakeToken(ABBSTConstants.STRING_TRUE, "TRUE");
                            node_S1.AddValue(node_S1);
                            node_S1.AddValue(new GeneratedLiteral());
                            node_S1.StartLine = networkStartLine;
                            inputs.Add(node_S1);
                        }
                        else
                        {
                            inputs.Add(null);
                        }
                    }
                    else
                    {
                        inputs.Add(null);
                    }
                }
                // a connected input, keep it
                else
                {
                    inputs.Add(a);
                }
                first = false;
            }

            // count the number of outputs of the function block
            int count = 0;
            if (fbSpec != null && !(fbSpec is a_ActionDeclaration))
            {
                List<a_VarDeclarations> varList = null;
                if (fbSpec is a_FunctionBlockDeclaration)
                {
                    varList = ((a_FunctionBlockDeclaration)fbSpec).VarDeclarationsDirectList;
                }
                else
                {
                    varList = ((a_ProgramDeclaration)fbSpec).VarDeclarationsDirectList;
                }

                foreach (a_VarDeclarations varDecl in varList)
                {
                    if (varDecl.VarClass is t_StringVarOutput)
                    {
                        foreach (a_VarDeclarations_S0 varDecl_S0 in varDecl.VarDeclarations_S0DirectList)
                        {
                            Extended_a_VarList varInst = (Extended_a_VarList)varDecl_S0.VarDeclarationDirect.VarList;
                            count += varInst.AllVarListElems.Count;
                        }
                    }
                }
            }

            List<i_Variable> outputs = new List<i_Variable>();
            List<bool> negated = new List<bool>();
            a_SymbolicVariable result = null;

            // put the results of the block in a new temporary if it is not the head of a network
            int index = (inGraphicalPart) ? 1 : 0;
            string temporaryName = null;
            // A block that heads its network gets no result temporary, so result stays null.
            if (node.Values.Count <= index || !(node.Values[index] is TopElementInNetwork))
            {
                // The result temporary is typed late: its type follows from the first output it is
                // bound to.
                temporaryName = MakeTempName();
                result = CreateSymbolicVariable(temporaryName);
                AppendLateTypedTemporary(temporaryName, result);
                result.Values.Add(fb);
            }

            // only record these temporaries when there is at least one output
            if (count > 0)
            {
                // The first output slot is the block's own result, so the list of outputs lines up
                // with the declared outputs counted above. For example a block with outputs Q and
                // ET uses index 0 for the temporary and index 1 for the first wired output.
                outputs.Add((i_Variable)result);
                negated.Add(false);
            }

            // find the remaining outputs of the function block
            foreach (a_FbdOutput output in fb.FbdOutputsDirect.FbdOutputDirectList)
            {
                if (output.FbdOutput_S2 is a_SymbolicVariable)
                {
                    outputs.Add((i_Variable)(a_SymbolicVariable)output.FbdOutput_S2);
                }
                else if (output.FbdOutput_S2 is t_DirectVariable)
                {
                    outputs.Add((i_Variable)(t_DirectVariable)output.FbdOutput_S2);
                }
                else if (output.FbdOutput_S2 is t_UnassignedInput)
                {
                    // An output that is not wired adds null, so the parameter is still emitted but
                    // with no target.
                    outputs.Add(null);
                }
                negated.Add(output.FbdOutput_S0 is t_StringNegativ);
            }

            a_VariableStatement stm_S0 = (a_VariableStatement)analyzerHelper.MakeProduction(ABBSTConstants.VARIABLE_STATEMENT);
            // use a real function block declaration if we have one
            if (fbSpec is a_FunctionBlockDeclaration)
            {
                // A declared function block is called through its instance variable. Anything else
                // is called by its type name.
                stm_S0.SetSingleElement(0, fb.Variable);
            }
            // or create a implicit one
            else
            {
                string fbNamex = ((t_Identifier)fb.FbdBoxTailDirect.FbdTypeName).Image;
                a_SymbolicVariable fbn = CreateSymbolicVariable(fbNamex);
                stm_S0.SetSingleElement(0, fbn);
                fbn.Values.Add(fb.FbdBoxTailDirect.FbdTypeName.Values[0]);
            }

            a_VariableStatement_S0_A0 stm_S1 = (a_VariableStatement_S0_A0)analyzerHelper.MakeProduction(ABBSTConstants.VARIABLE_STATEMENT55, 0);
            stm_S0.SetSingleElement(1, stm_S1);
            AppendStatement(stm_S0);
            stm_S0.Values.Add(node.Values[0]);
            stm_S0.StartLine = networkStartLine;
            a_FbInvocation invocation = (a_FbInvocation)analyzerHelper.MakeProduction(ABBSTConstants.FB_INVOCATION);
            stm_S1.SetSingleElement(0, invocation);
            stm_S1.SetSingleElement(1, analyzerHelper.MakeToken(ABBSTConstants.SEMICOLON, ";"));
            invocation.SetSingleElement(0, analyzerHelper.MakeToken(ABBSTConstants.LPAREN, "("));
            a_FbInvocation_S0 extra = null;
            // A wrapper for the list is needed only when there will be more than one parameter.
            // Exactly one parameter is placed directly in the invocation.
            if (inputs.Count + outputs.Count != 1 && inputs.Count + outputs.Count > 0)
            {
                invocation.SetSingleElement(1, extra = (a_FbInvocation_S0)analyzerHelper.MakeProduction(ABBSTConstants.FB_INVOCATION58));
            }

            // process input paramaters
            if (fbSpec != null && !(fbSpec is a_ActionDeclaration))
            {
                List<a_VarDeclarations> varList = null;
                if (fbSpec is a_FunctionBlockDeclaration)
                {
                    varList = ((a_FunctionBlockDeclaration)fbSpec).VarDeclarationsDirectList;
                }
                else
                {
                    varList = ((a_ProgramDeclaration)fbSpec).VarDeclarationsDirectList;
                }

                int i = 0;
                foreach (a_VarDeclarations varDecl in varList)
                {
                    if (varDecl.VarClass is t_StringVarInput || varDecl.VarClass is t_StringVarInOut)
                    {
                        foreach (a_VarDeclarations_S0 varDecl_S0 in varDecl.VarDeclarations_S0DirectList)
                        {
                            Extended_a_VarList varList_S0_S0 = (Extended_a_VarList)varDecl_S0.VarDeclarationDirect.VarList;
                            foreach (i_VarListElem varInst in varList_S0_S0.AllVarListElems)
                            {
                                // extract the input name
                                a_SymbolicVariable var = null;
                                if (varInst is a_SymbolicVariable)
                                {
                                    var = (a_SymbolicVariable)varInst;
                                }
                                else
                                {
                                    var = ((a_VarListElem)varInst).SymbolicVariableDirect;
                                }
                                string name = var.Identifier.Image;
                                // Inputs are matched to declared inputs and in-outs by position. A
                                // block declaring more inputs than the diagram supplies runs past
                                // the end of the list and throws.
                                i_FbdInput input = inputs[i++];
                                a_ParamAssignment_A1 param = CreateInputParamAssign(name, input);
                                if (input != null)
                                {
                                    AddCloneLink(param, input);
                                    param.StartLine = networkStartLine;
                                }

                                if (extra == null)
                                {
                                    invocation.SetSingleElement(1, param);
                                }
                                else if (extra.Count == 0)
                                {
                                    extra.SetSingleElement(0, param);
                                }
                                else
                                {
                                    a_FbInvocation_S0_S0 com = (a_FbInvocation_S0_S0)analyzerHelper.MakeProduction(ABBSTConstants.FB_INVOCATION57);
                                    extra.AppendMultipleElement(1, com);
                                    com.SetSingleElement(0, analyzerHelper.MakeToken(ABBSTConstants.COMMA, ","));
                                    com.SetSingleElement(1, param);
                                }
                            }
                        }
                    }
                }

                // anticipate the value of the output parameter to be returned.
                count = 0;
                foreach (a_VarDeclarations varDecl in varList)
                {
                    if (varDecl.VarClass is t_StringVarOutput)
                    {
                        foreach (a_VarDeclarations_S0 varDecl_S0 in varDecl.VarDeclarations_S0DirectList)
                        {
                            Extended_a_VarList varList_S0_S0 = (Extended_a_VarList)varDecl_S0.VarDeclarationDirect.VarList;
                            foreach (i_VarListElem varInst in varList_S0_S0.AllVarListElems)
                            {
                                // extract the output name
                                a_SymbolicVariable var = null;
                                if (varInst is a_SymbolicVariable)
                                {
                                    var = (a_SymbolicVariable)varInst;
                                }
                                else
                                {
                                    var = ((a_VarListElem)varInst).SymbolicVariableDirect;
                                }
                                // Only the first declared output is recorded as the value of the
                                // result temporary, so AddCloneLink and ReplaceTemporaries resolve
                                // that temporary to this output.
                                if (count == 0 && temporaryName != null)
                                {
                                    temporaryValues[temporaryName] = var;
                                }

                                // An output declaration with no link of its own is linked to the
                                // block, so later linking through the temporary has a value to
                                // use.
                                if (var.Values.Count == 0)
                                {
                                    var.Values.Add(fb);
                                }

                                string name = var.Identifier.Image;

                                // Outputs are matched to declared outputs by position, in the same
                                // order as the count taken above.
                                i_Variable variable = outputs[count];
                                bool neg = negated[count];
                                count++;

                                a_ParamAssignment_A2 param = CreateOutputParamAssign(name, variable, neg);
                                if (variable != null)
                                {
                                    AddCloneLink(param, variable);
                                }

                                if (extra == null)
                                {
                                    invocation.SetSingleElement(1, param);
                                }
                                else if (extra.Count == 0)
                                {
                                    extra.SetSingleElement(0, param);
                                }
                                else
                                {
                                    a_FbInvocation_S0_S0 com = (a_FbInvocation_S0_S0)analyzerHelper.MakeProduction(ABBSTConstants.FB_INVOCATION57);
                                    extra.AppendMultipleElement(1, com);
                                    com.SetSingleElement(0, analyzerHelper.MakeToken(ABBSTConstants.COMMA, ","));
                                    com.SetSingleElement(1, param);
                                }
                            }
                        }
                    }
                }
            }

            // in case only one element was iterated, we have to remove the element
            if (extra != null && extra.Count < 2)
            {
                extra.SetElementNotPresent(1);
            }

            invocation.SetSingleElement(2, analyzerHelper.MakeToken(ABBSTConstants.RPAREN, ")"));
            node = result;
            if (fb.FbdBoxTailDirect.FbdExpressionTagDirect.FbdExpressionTag_S0 is t_StringNegativ)
            {
                node = analyzerHelper.CreateUnaryOperator(ABBSTConstants.STRING_NOT, "NOT", (i_FbdInput)node);
            }
            return node;
        }
        
        /// <summary>
        /// Handle a <see cref="a_FbdNetwork"/> and perform the all the tasks that apply to both LD
        /// and FBD networks. Mainly handling a LD network outputs in combination with its condition.
        /// </summary>
        /// <param name="result">the <see cref="INode"/> to handle containing the <see cref="a_FbdNetwork"/>.</param>
        /// <returns>the <see cref="INode"/> handled.</returns>
        /// <param name="comment">the <see cref="t_SingleByteCharacterString"/> containing the network comment to <see cref="AddValue"/>.</param>
        protected INode HandleNetwork(INode result, t_SingleByteCharacterString comment)
        {
            // tag the previous inserted comment variable with the comment of the network
            a_AssignmentStatement assign = ((a_VariableStatement_S0_A2)commentAssign.VariableStatement_S0).AssignmentStatementDirect;
            // The network comment replaces the placeholder text of the comment assignment. This
            // needs HandleComment to have run for this network first, or commentAssign is null or
            // belongs to an earlier network.
            assign.SetSingleElement(1, comment);
            // Records the comment as the value of its temporary so later replacement of
            // temporaries finds it.
            temporaryValues[((a_SymbolicVariable)commentAssign.Variable).Identifier.Image] = comment;
            commentAssign.Values.Add(comment.Values[0]);

            // tag the assignment with the network
            assign.Values.Add(result.Values[0]);

            // handle ld network differently since we have to conver the implicit output with
            // the condition
            if (ldEnables != null)
            {
                // Temporaries in the rung condition are replaced by the expressions they stand for
                // before the condition guards the enable statements, so the guard reads only real
                // signals.
                ldCondition = ReplaceTemporaries(ldCondition);
                // the condition is always true, append the statements directly
                if (ldCondition is t_StringTrue)
                {
                    // A condition that is the literal TRUE needs no if, so the enable statements
                    // go straight into the network's statement list.
                    analyzerHelper.FinishStatementList(ldEnables);
                    foreach (i_Statement statement in ldEnables.AllStatements)
                    {
                        AppendStatement(statement);
                    }
                    // Jump replacements always come after the enable statements, in both branches,
                    // so a jump is taken only after the rung's outputs are written.
                    foreach (a_Statement_A2 stm in jumps)
                    {
                        AppendStatement(stm);
                    }
                }
                // otherwise guard the statements with the condition
                else
                {
                    analyzerHelper.FinishStatementList(ldEnables);
                    AppendPureIfStatement(ldCondition, (a_StatementList)ldEnables);
                    foreach (a_Statement_A2 stm in jumps)
                    {
                        AppendStatement(stm);
                    }
                }
                // Cleared so the next network is treated as FBD unless an LD network sets it
                // again.
                ldEnables = null;
            }
            // normal processing for FBD networks
            else
            {
                foreach (a_Statement_A2 stm in jumps)
                {
                    AppendStatement(stm);
                }
            }

            return result;
        }

        /// <summary>
        /// Return the last condition of an expression to assign an output variable in LD.
        /// </summary>
        /// <param name="condition">the <see cref="i_Expression"/> to handle.</param>
        /// <returns>the <see cref="i_Expression"/> last condition.</returns>
        public i_Expression ReplaceTemporaries(i_Expression condition)
        {
            while (condition is a_SymbolicVariable)
            {
                string tmpName = ((a_SymbolicVariable)condition).Identifier.Image;
                if (!tmpName.StartsWith("_tmp"))
                {
                    break;
                }
                // Temporaries are resolved by name through temporaryValues, so every name starting
                // with _tmp must have been recorded first. A temporary that maps to itself ends
                // the walk so it cannot spin.
                condition = temporaryValues[tmpName];
                if (condition is a_SymbolicVariable && ((a_SymbolicVariable)condition).Identifier.Image == tmpName)
                {
                    break;
                }
            }
            // Productions are rebuilt child by child so nested temporaries are replaced too.
            // Tokens are cloned so the returned condition never shares nodes with the tree it came
            // from.
            if (condition is Production)
            {
                condition = (i_Expression)ReplaceTemporaries((Production)condition);
            }
            else
            {
                condition = (i_Expression)condition.Clone();
            }
            return condition;
        }
                
        /// <summary>
        /// Return the last condition of an expression to assign an output variable in LD.
        /// </summary>
        /// <param name="production">the <see cref="Production"/> to handle.</param>
        /// <returns>the <see cref="Production"/> last condition.</returns>
        private Production ReplaceTemporaries(Production production)
        {
            // The clone starts from the same alternative so its element layout matches the source
            // production.
            SpecializedProduction clone = (SpecializedProduction)analyzerHelper.MakeProduction(production.Alternative);
            for (int i = 0; i < production.children.Count; i++)
            {
                if (((Node)production)[i] is i_Expression)
                {
                    clone.AddChild(ReplaceTemporaries((i_Expression)((Node)production)[i]));
                }
                else if (((Node)production)[i] is Production)
                {
                    clone.AddChild(ReplaceTemporaries((Production)((Node)production)[i]));
                }
                else
                {
                    clone.AddChild(((Node)production)[i].Clone());
                }
            }
            // Starts at 1, so the clone keeps its own first index entry and copies the source's
            // index entries from the second onward.
            for (int i = 1; i < ((SpecializedProduction)production).ElementIndices.Count; i++)
            {
                clone.ElementIndices.Add((((SpecializedProduction)production).ElementIndices[i]));
            }
            if (((Node)production).Values != null)
            {
                ((Node)clone).Values = (ArrayList)((Node)production).Values.Clone();
            }
            return clone;
        }
        
        /// <summary>
        /// Perform POU processing when exiting the body of a POU. Mainly adding the temporaries
        /// to the POU and process the statements generated for the POU.
        /// </summary>
        /// <param name="result">the <see cref="INode"/> to handle.</param>
        /// <returns>the <see cref="INode"/> handled.</returns>
        protected INode HandlePOUBody(INode result)
        {
            // Temporaries are attached only to a body that has a parent declaration. Functions
            // hold their variable blocks at element 4, other POUs at element 2.
            if (result.Parent != null)
            {
                temporariesAdded.SetSingleElement(3, analyzerHelper.MakeToken(ABBSTConstants.STRING_END_VAR, "END_VAR"));
                int temporaryIndex = 2;
                if (result.Parent is a_FunctionDeclaration)
                {
                    temporaryIndex = 4;
                }
                ((SpecializedProduction)result.Parent).AppendMultipleElement(temporaryIndex, temporariesAdded);
                // The collector is run on the new temporaries while flagged as inside this POU, so
                // they enter the symbol table under its name.
                collector.inPOU = true;
                collector.lastPOUName = lastPOUName;
                collector.Analyze(temporariesAdded);
                collector.inPOU = false;
            }

            analyzerHelper.FinishStatementList(statementsAdded);

            result = statementsAdded;
            return result;
        }

        /// <summary>
        /// Append a temporary variable to the POU with an <see cref="i_Expression"/>.
        /// The type of the temporary variable is determined from the value expression.
        /// </summary>
        /// <param name="temporaryName">the name of the temporary variable.</param>
        /// <param name="value">the <see cref="i_Expression"/> to use for type detection.</param>
        protected void AppendLateTypedTemporary(string temporaryName, i_Expression value)
        {
            AppendTemporary(temporaryName, "__TO_BE_TYPED_ON_ASSIGN_", value);
        }

        /// <summary>
        /// Append a temporary variable to the POU with an <see cref="i_Expression"/>
        /// and the type of the temporary is also specified.
        /// </summary>
        /// <param name="temporaryName">the name of the temporary variable.</param>
        /// <param name="temporaryTypeName">the type of the temporary variable.</param>
        /// <param name="value">the <see cref="i_Expression"/> to use for type detection.</param>
        protected void AppendTemporary(string temporaryName, string temporaryTypeName, i_Expression value)
        {
            // When no diagram has been entered there is no block to declare into, so the temporary
            // is neither declared nor recorded.
            if (temporariesAdded == null)
            {
                return;
            }
            a_SymbolicVariable temp = CreateSymbolicVariable(temporaryName);
            a_VarList temporaries = (a_VarList)analyzerHelper.MakeProduction(ABBSTConstants.VAR_LIST);
            temporaries.SetSingleElement(0, temp);
            temporaries.SetElementNotPresent(1);

            a_VarDeclaration declarationVariable = (a_VarDeclaration)analyzerHelper.MakeProduction(ABBSTConstants.VAR_DECLARATION);
            declarationVariable.SetSingleElement(0, temporaries);
            declarationVariable.SetSingleElement(1, analyzerHelper.MakeToken(ABBSTConstants.COLON, ":"));
            declarationVariable.SetSingleElement(2, analyzerHelper.MakeTypeSpec(temporaryTypeName));
            declarationVariable.SetElementNotPresent(3);

            a_VarDeclarations_S0 declaration = (a_VarDeclarations_S0)analyzerHelper.MakeProduction(ABBSTConstants.VAR_DECLARATIONS29);
            declaration.SetSingleElement(0, declarationVariable);
            declaration.SetSingleElement(1, analyzerHelper.MakeToken(ABBSTConstants.SEMICOLON, ";"));
            temporariesAdded.AppendMultipleElement(2, declaration);
            // Later calls with the same name overwrite the recorded value, and the declaration is
            // appended again.
            temporaryValues[temporaryName] = value;
        }

        /// <summary>
        /// Create a <see cref="a_SymbolicVariable"/> with an identifier.
        /// </summary>
        /// <param name="identifier">the identifier of the variable.</param>
        /// <returns>a correctt <see cref="a_SymbolicVariable"/>.</returns>
        protected a_SymbolicVariable CreateSymbolicVariable(string identifier)
        {
            a_SymbolicVariable var = (a_SymbolicVariable)analyzerHelper.MakeProduction(ABBSTConstants.SYMBOLIC_VARIABLE);
            Token temporaryId = analyzerHelper.MakeToken(ABBSTConstants.IDENTIFIER, identifier);
            temporaryId.StartLine = networkStartLine;
            var.SetSingleElement(0, temporaryId);
            var.SetElementNotPresent(3);
            return var;
        }

        /// <summary>
        /// Create a <see cref="a_PrimaryExpression_A3"/> with a function name and a <see cref="List"/> of operands.
        /// </summary>
        /// <param name="id">the type of the function.</param>
        /// <param name="functionName">the functions name.</param>
        /// <param name="operands">the <see cref="List"/> of operands.</param>
        /// <returns>a correct <see cref="a_PrimaryExpression"/>.</returns>
        protected a_PrimaryExpression_A3 CreateFunctionCall(ABBSTConstants id, string functionName, List<i_FbdInput> operands)
        {
            a_PrimaryExpression_A3 function = (a_PrimaryExpression_A3)analyzerHelper.MakeProduction(ABBSTConstants.PRIMARY_EXPRESSION, 3);
            Token functionId = analyzerHelper.MakeToken(id, functionName);
            functionId.StartLine = networkStartLine;
            function.SetSingleElement(0, functionId);
            function.SetSingleElement(1, analyzerHelper.MakeToken(ABBSTConstants.LPAREN, "("));
            a_PrimaryExpression_A3_S1 extra = null;
            // More than one operand goes into a list wrapper. A single operand is placed directly,
            // and none leaves the argument slot empty.
            if (operands.Count > 1)
            {
                extra = (a_PrimaryExpression_A3_S1)analyzerHelper.MakeProduction(ABBSTConstants.PRIMARY_EXPRESSION46);
                function.SetSingleElement(2, extra);
            }
            else if (operands.Count == 1)
            {
                function.SetSingleElement(2, operands[0]);
            }
            else
            {
                function.SetElementNotPresent(2);
            }
            function.SetSingleElement(3, analyzerHelper.MakeToken(ABBSTConstants.RPAREN, ")"));

            if (operands.Count > 1)
            {
                foreach (i_FbdInput input in operands)
                {
                    if (extra.Count == 0)
                    {
                        extra.SetSingleElement(0, input);
                    }
                    else
                    {
                        a_FbInvocation_S0_S0 com = (a_FbInvocation_S0_S0)analyzerHelper.MakeProduction(ABBSTConstants.PRIMARY_EXPRESSION45);
                        extra.AppendMultipleElement(1, com);
                        com.SetSingleElement(0, analyzerHelper.MakeToken(ABBSTConstants.COMMA, ","));
                        com.SetSingleElement(1, input);
                    }
                }
                // The list wrapper's third element is always marked absent.
                extra.SetElementNotPresent(2);
            }
            return function;
        }

        /// <summary>
        /// Create a <see cref="a_ParamAssignment"/> from an input name and an <see cref="i_FbdInput"/>.
        /// </summary>
        /// <param name="inputName">the name of the input as specified by the standard.</param>
        /// <param name="expression">the <see cref="i_FbdInput"/>.</param>
        /// <returns>a correct <see cref="a_ParamAssignment"/>.</returns>
        protected a_ParamAssignment_A1 CreateInputParamAssign(string inputName, i_FbdInput expression)
        {
            a_ParamAssignment_A1 param = (a_ParamAssignment_A1)analyzerHelper.MakeProduction(ABBSTConstants.PARAM_ASSIGNMENT, 1);
            Token formalParameterId = analyzerHelper.MakeToken(ABBSTConstants.IDENTIFIER, inputName);
            formalParameterId.StartLine = networkStartLine;
            param.SetSingleElement(0, formalParameterId);
            param.SetSingleElement(1, analyzerHelper.MakeToken(ABBSTConstants.ASSIGN, ":="));
            if (expression != null)
            {
                param.SetSingleElement(2, expression);
            }
            else
            {
                param.SetElementNotPresent(2);
            }
            return param;
        }

        /// <summary>
        /// Create a <see cref="a_ParamAssignment"/> from an output name and an <see cref="i_Variable"/> and indicate weather to negate the output.
        /// </summary>
        /// <param name="outputName">the name of the output as specified by the standard.</param>
        /// <param name="variable">the <see cref="i_Variable"/>.</param>
        /// <param name="negate">true of the output should be negated, false otherwise.</param>
        /// <returns>a correct <see cref="a_ParamAssignment_A2"/>.</returns>
        protected a_ParamAssignment_A2 CreateOutputParamAssign(string outputName, i_Variable variable, bool negate)
        {
            a_ParamAssignment_A2 param = (a_ParamAssignment_A2)analyzerHelper.MakeProduction(ABBSTConstants.PARAM_ASSIGNMENT, 2);
            if (negate)
            {
                Token not = analyzerHelper.MakeToken(ABBSTConstants.STRING_NOT, "NOT");
                not.StartLine = networkStartLine;
                param.SetSingleElement(0, not);
            }
            Token formalParameterId = analyzerHelper.MakeToken(ABBSTConstants.IDENTIFIER, outputName);
            param.SetSingleElement(1, formalParameterId);
            formalParameterId.StartLine = networkStartLine;
            param.SetSingleElement(2, analyzerHelper.MakeToken(ABBSTConstants.IMPLIES, "=>"));
            if (variable != null)
            {
                param.SetSingleElement(3, variable);
            }
            else
            {
                param.SetElementNotPresent(3);
            }
            return param;
        }
        
        /// <summary>
        /// Append an assignment statement with a left hand name and a right hand <see cref="i_Expression"/>.
        /// </summary>
        /// <param name="lhs">the name of the left hand.</param>
        /// <param name="rhs">the <see cref="i_Expression"/> of the right hand.</param>
        /// <returns>a correct <see cref="a_VariableStatement"/>.</returns>
        protected a_VariableStatement AppendAssignment(string lhs, i_Expression rhs)
        {
            a_VariableStatement statement = CreateAssignment(lhs, rhs);

            AppendStatement(statement);
            return statement;
        }

        /// <summary>
        /// Append an assignment statement with a left hand <see cref="i_Variable"/> and a right hand <see cref="i_Expression"/>.
        /// </summary>
        /// <param name="lhs">the name of the left hand.</param>
        /// <param name="rhs">the <see cref="i_Expression"/> of the right hand.</param>
        /// <returns>a correct <see cref="a_VariableStatement"/>.</returns>
        protected a_VariableStatement AppendAssignment(i_Variable lhs, i_Expression rhs)
        {
            a_VariableStatement statement = CreateAssignment(lhs, rhs);

            AppendStatement(statement);
            return statement;
        }

        /// <summary>
        /// Create an assignment statement with a left hand name and a right hand <see cref="i_Expression"/>.
        /// </summary>
        /// <param name="lhs">the name of the left hand.</param>
        /// <param name="rhs">the <see cref="i_Expression"/> of the right hand.</param>
        /// <returns>a correct <see cref="a_VariableStatement"/>.</returns>
        protected a_VariableStatement CreateAssignment(string lhs, i_Expression rhs)
        {
            a_SymbolicVariable symvar = CreateSymbolicVariable(lhs);
            return CreateAssignment((i_Variable)symvar, rhs);
        }

        /// <summary>
        /// Create an assignment statement with a left hand <see cref="i_Variable"/> and a right hand <see cref="i_Expression"/>.
        /// </summary>
        /// <param name="lhs">the name of the left hand.</param>
        /// <param name="rhs">the <see cref="i_Expression"/> of the right hand.</param>
        /// <returns>a correct <see cref="a_VariableStatement"/>.</returns>
        protected a_VariableStatement CreateAssignment(i_Variable lhs, i_Expression rhs)
        {
            // a simple a := b;
            a_VariableStatement statement = (a_VariableStatement)analyzerHelper.MakeProduction(ABBSTConstants.VARIABLE_STATEMENT);
            statement.SetSingleElement(0, lhs);
            a_VariableStatement_S0_A2 statement_S0 = (a_VariableStatement_S0_A2)analyzerHelper.MakeProduction(ABBSTConstants.VARIABLE_STATEMENT55, 2);
            statement.SetSingleElement(1, statement_S0);
            a_AssignmentStatement assignment = (a_AssignmentStatement)analyzerHelper.MakeProduction(ABBSTConstants.ASSIGNMENT_STATEMENT);
            statement_S0.SetSingleElement(0, assignment);
            statement_S0.SetSingleElement(1, analyzerHelper.MakeToken(ABBSTConstants.SEMICOLON, ";"));
            Token assign = analyzerHelper.MakeToken(ABBSTConstants.ASSIGN, ":=");
            assign.StartLine = networkStartLine;
            assignment.SetSingleElement(0, assign);
            assignment.SetSingleElement(1, rhs);
            assignment.SetElementNotPresent(2);
            return statement;
        }

        /// <summary>
        /// Append an if-statement with a condition <see cref="i_Expression"/> and a "then" <see cref="i_Statement"/>.
        /// </summary>
        /// <param name="condition">the <see cref="i_Expression"/> of the condition.</param>
        /// <param name="statement">the <see cref="i_Statement"/> of the then part.</param>
        /// <returns>a correct <see cref="a_Statement_A2"/>.</returns>
        protected a_Statement_A2 AppendPureIfStatement(i_Expression condition, i_Statement statement)
        {
            a_Statement_A2 ifstmt = analyzerHelper.CreatePureIfStatement(condition, statement);

            AppendStatement(ifstmt);

            return ifstmt;
        }

        /// <summary>
        /// Append an if-statement with a condition <see cref="i_Expression"/> and a "then" <see cref="a_StatementList"/>.
        /// </summary>
        /// <param name="condition">the <see cref="i_Expression"/> of the condition.</param>
        /// <param name="statements">the <see cref="a_StatementList"/> of the then part.</param>
        /// <returns>a correct <see cref="a_Statement_A2"/>.</returns>
        protected a_Statement_A2 AppendPureIfStatement(i_Expression condition, a_StatementList statements)
        {
            a_Statement_A2 ifstmt = analyzerHelper.CreatePureIfStatement(condition, statements);

            AppendStatement(ifstmt);

            return ifstmt;
        }

        /// <summary>
        /// Append an <see cref="i_Statement"/> to the <see cref="Extended_a_StatementList"/>.
        /// </summary>
        /// <param name="statement">the <see cref="i_Statement"/> to append.</param>
        protected void AppendStatement(i_Statement statement)
        {
            if (statementsAdded == null)
            {
                statementsAdded = (Extended_a_StatementList)analyzerHelper.MakeProduction(ABBSTConstants.STATEMENT_LIST);
            }

            analyzerHelper.AppendStatement(statementsAdded, statement);
        }

        /// <summary>
        /// Create a jump o return replacement when encountering an LD jump or return.
        /// </summary>
        /// <param name="orig">the <see cref="INode"/> to use for <see cref="INode.AddValue"/>.</param>
        /// <param name="condition">the <see cref="i_Expression"/> condition of the jump or the return.</param>
        /// <param name="target">the target of the label.</param>
        /// <param name="direction">the <see cref="JumpDirection"/> operator used in the translation.</param>
        internal void CreateJumpReplacement(INode orig, i_Expression condition, string target, JumpDirection direction)
        {
            // The jump-target temporary is declared on the first jump in a diagram only.
            if (jumpTarget == null)
            {
                jumpTarget = "_jumptarget_";
                AppendTemporary(jumpTarget, "STRING", null);
            }

            // Labels are lowercased so a jump matches its label whatever case either one uses.
            string lName = analyzerHelper.MakeSingleByteCharacterToken(target.ToLower());
            t_SingleByteCharacterString label = (t_SingleByteCharacterString)analyzerHelper.MakeToken(ABBSTConstants.SINGLE_BYTE_CHARACTER_STRING, lName);
            label.StartLine = networkStartLine;
            i_Statement assigment = CreateAssignment(jumpTarget, label);

            assigment.AddValue(orig.Values[0]);

            assigment.AddValue(direction);
            a_Statement_A2 ifStatement = analyzerHelper.CreatePureIfStatement(condition, assigment);
            // A jump is not appended here. It is collected and emitted after the network's other
            // statements in HandleNetwork.
            jumps.Add(ifStatement);
            ifStatement.Values.Add(orig.Values[0]);
        }

        /// <summary>
        /// Create a jump o return replacement when encountering an LD jump or return.
        /// </summary>
        /// <param name="orig">the <see cref="INode"/> to use for <see cref="INode.AddValue"/>.</param>
        /// <param name="condition">the <see cref="i_Expression"/> condition of the jump or the return.</param>
        internal void CreateReturnReplacement(INode orig, i_Expression condition)
        {
            a_Statement_A1 rule = (a_Statement_A1)analyzerHelper.MakeProduction(ABBSTConstants.STATEMENT, 1);
            t_StringReturn returnToken = (t_StringReturn)analyzerHelper.MakeToken(ABBSTConstants.STRING_RETURN, "RETURN");
            returnToken.StartLine = networkStartLine;
            rule.SetSingleElement(0, returnToken);
            returnToken.Values.Add(orig);
            rule.SetSingleElement(1, analyzerHelper.MakeToken(ABBSTConstants.SEMICOLON, ";"));
            a_Statement_A2 ifStatement = analyzerHelper.CreatePureIfStatement(condition, rule);
            // A return is appended at once, unlike a jump, so it keeps its place among the
            // network's statements.
            AppendStatement(ifStatement);
            ifStatement.Values.Add(orig.Values[0]);
        }

        /// <summary>
        /// Make a temporary name.
        /// </summary>
        /// <returns>the name.</returns>
        protected string MakeTempName()
        {
            tempCount++;
            // Every temporary starts with _tmp, and the temporary logic uses that prefix to spot
            // synthesized temporaries. For example the third call returns _tmp3_.
            return "_tmp" + tempCount + "_";
        }

        /// <summary>
        /// Make a comment name.
        /// </summary>
        /// <returns>the comment name.</returns>
        protected string MakeCommentName()
        {
            if (inAction)
            {
                // Comment names combine the action name with the network number, so networks in
                // different actions do not clash.
                return "_comment_" + lastActionName + "_" + networkNumber;
            }
            return "_comment" + networkNumber;
        }
        #endregion

        #region Visitors

        /// <summary>
        /// Enter an <see cref="t_Identifier"/> to process network labels.
        /// </summary>
        /// <param name="node">the <see cref="t_Identifier"/> being entered.</param>
        /// <returns>the <see cref="t_Identifier"/> entered.</returns>
        public override t_Identifier Enter(t_Identifier node)
        {
            // Only identifiers carrying a NetworkName marker as their second value are labels.
            // Each one stores its name into the single _label_ temporary.
            if (node.Values.Count > 1 && node.Values[1] is NetworkName)
            {
                if (networkLabel == null)
                {
                    networkLabel = "_label_";
                    AppendTemporary(networkLabel, "STRING", null);
                }
                string lName = analyzerHelper.MakeSingleByteCharacterToken(node.Image.ToLower());
                t_SingleByteCharacterString label = (t_SingleByteCharacterString)analyzerHelper.MakeToken(ABBSTConstants.SINGLE_BYTE_CHARACTER_STRING, lName);
                label.StartLine = networkStartLine;
                i_Statement assigment = AppendAssignment(networkLabel, label);

                assigment.AddValue(node.Values[0]);
                assigment.AddValue(node.Values[1]);
            }
            return base.Enter(node);
        }
        #endregion
        #endregion
    
    }
}

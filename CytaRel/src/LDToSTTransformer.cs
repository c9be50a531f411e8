/*
 * Turns a parsed ladder diagram into structured-text statements, running after an FBD transformer
 * has finished and sharing its collector, messages and temporary values. Analyze checks that the
 * FBD transformer is done, rearranges the tree with LDSemanticsRearranger, then walks it, and Exit
 * hands each node kind to a handler. Contacts and AND/OR nodes become expressions. Comparison
 * function blocks become assignments to temporaries. Each coil becomes a temporary assignment,
 * output writes and an enable block. Enable inputs are built by the FBD transformer, with the temp
 * counter, jump list and jump target passed to it and read back on each call.
 */
using System;
using System.Collections.Generic;

using PerCederberg.Grammatica.Runtime;

using CytaRel.Nodes;

namespace CytaRel
{
    public sealed class LDToSTTransformer: GraphicTransformer
    {
        /// <summary>
        /// Must have Done set before Analyze runs; HandleEnables borrows it to build enable
        /// statements and temporarily overwrites several of its fields.
        /// </summary>
        internal FBDToSTTransformer fbdTransformer;

        /// <summary>
        /// Messages and temporaryValues are the FBD transformer's own objects, so entries added
        /// here land in the same collections. tempCount starts at 1000000 and is handed to the FBD
        /// transformer and read back in HandleEnables.
        /// </summary>
        public LDToSTTransformer(Parser parser, FBDToSTTransformer fbdTransformer, IProgressReporter progressReporter, string progressMessage): base(parser, fbdTransformer.collector, progressReporter, progressMessage)
        {
            Parser = parser;
            this.fbdTransformer = fbdTransformer;
            this.messages = fbdTransformer.messages;
            this.temporaryValues = fbdTransformer.temporaryValues; 
            this.tempCount = 1000000u;
        }

        /// <summary>
        /// Same setup as the constructor above, without a progress reporter.
        /// </summary>
        public LDToSTTransformer(Parser parser, FBDToSTTransformer fbdTransformer): base (parser, fbdTransformer.collector)
        {
            Parser = parser;
            this.fbdTransformer = fbdTransformer;
            this.messages = fbdTransformer.messages;
            this.temporaryValues = fbdTransformer.temporaryValues;
            this.tempCount = 1000000u;
        }

        /// <summary>
        /// Throws if the FBD transformer is null or not done. The rearranger runs before the base
        /// traversal, so every Exit handler sees the rearranged tree.
        /// </summary>
        public override INode Analyze ( INode node )
        {
            if ( this.fbdTransformer == null || !this.fbdTransformer.Done )
            {
                throw new Exception( "LDToSTTransformer can't run without an FBDToSTTransformer having successfully run before" );
            }

            node = new LDSemanticsRearranger( Parser ).Analyze( node );
            node = base.Analyze( node );

            return node;
        }

        /// <summary>
        /// inLD is set here, before the base class enters the diagram.
        /// </summary>
        public override i_LadderDiagram Enter ( a_LadderDiagram node )
        {
            DiagramEnter();
            inLD = true;
            return base.Enter( node );
        }
        /// <summary>
        /// Each network starts with an empty jump list, which HandleEnables passes to the FBD
        /// transformer.
        /// </summary>
        public override i_LdNetwork Enter ( a_LdNetwork node )
        {
            jumps = new List<a_Statement_A2>();
            return base.Enter( node );
        }

        #region Exiting
        /// <summary>
        /// Function blocks met while inLDEnables is set skip HandleFunctionBlock. A handler that
        /// returns null, as HandleAssign does, skips base.Exit and hands null back to the
        /// Grammatica analyzer, so no node is kept for it.
        /// </summary>
        public override INode Exit ( INode node )
        {
            INode result = node;

            if ( node is t_StringComment )
            {
                result = HandleComment( result );
            }
            else if ( node is a_LdContact )
            {
                result = HandleContact( result );
            }
            else if ( node is a_LdAnd || node is a_LdOr )
            {
                result = HandleOperator( result );
            }
            else if ( node is a_FbdOperand )
            {
                result = HandleOperand( result );
            }
            else if ( node is a_FbdFunction )
            {
                result = HandleFunction( result );
            }
            else if ( node is a_FbdFunctionBlock && !inLDEnables )
            {
                result = HandleFunctionBlock( result );
            }
            else if ( node is a_LdAssign )
            {
                result = HandleAssign( result );
            }
            else if ( result is a_LdNetwork )
            {
                result = HandleNetwork( result, ( ( a_LdNetwork )result ).SingleByteCharacterString );
            }
            else if ( result is a_LadderDiagram )
            {
                result = HandleLadderDiagram( result );
            }

            if ( result != null )
            {
                result = base.Exit( result );
            }

            return result;
        }

        #endregion

        #region Functions
        /// <summary>
        /// The contact is replaced by its own expression. If the contact is negated, that
        /// expression is wrapped, so a negated contact on X yields NOT X.
        /// </summary>
        private INode HandleContact ( INode result )
        {
            a_LdContact ldContact = ( a_LdContact )result;

            result = ldContact.Expression;

            if ( ldContact.FbdExpressionTagDirect.FbdExpressionTag_S0 is t_StringNegativ )
            {
                result = analyzerHelper.CreateUnaryOperator( ABBSTConstants.STRING_NOT, "NOT", ( i_FbdInput )result );
            }

            return result;
        }
        /// <summary>
        /// AND and OR differ only in the token and text they pass. CreateBinaryOperator joins every
        /// entry of LdInputList with that operator.
        /// </summary>
        private INode HandleOperator ( INode result )
        {
            a_LdOperator ldOperator;
            ABBSTConstants binaryToken;
            string binaryText;

            if ( result is a_LdAnd )
            {
                ldOperator = (a_LdOperator) ( ( a_LdAnd )result ).LdOperator;
                binaryToken = ABBSTConstants.STRING_AND;
                binaryText = "AND";
            }
            else
            {
                ldOperator = (a_LdOperator) ( ( a_LdOr )result ).LdOperator;
                binaryToken = ABBSTConstants.STRING_OR;
                binaryText = "OR";
            }

            i_Expression expression =
                analyzerHelper.CreateBinaryOperator( result,
                                         binaryToken, binaryText,
                                         ldOperator.LdInputList );

            result = expression;

            return result;
        }
        /// <summary>
        /// After the base handler runs, the last entry of statementsAdded must be the function
        /// block's invocation statement. If its lowercased name is in the comparison list, that
        /// statement is removed and replaced by an assignment of the comparison to a new temporary,
        /// and a reference to that temporary is returned.
        /// </summary>
        protected override INode HandleFunctionBlock ( INode node )
        {
            node = base.HandleFunctionBlock( node );

            a_VariableStatement recentlyAdded = (a_VariableStatement)statementsAdded[statementsAdded.Count - 1];

            string progName = ( ( a_SymbolicVariable )recentlyAdded.Variable ).Identifier.Image.ToLower();
            INode result = node;

            /* We now need to handle function block invocations of naming
             * convention int_gt, int_lt, real_ge and similar. */
            if ( programNamesComparisonsLib.Contains( progName ) )
            {
                ABBSTConstants op = 0;
                string opString = "";

                // The text after the last underscore picks the operator: "real_ge" gives "ge", so
                // GROREQ with ">=". Each of the 18 listed names ends in one of the six handled
                // suffixes, so for them the default case is not reached.
                string parsableName = progName.Substring( progName.LastIndexOf( "_" ) + 1 );
                switch ( parsableName )
                {
                    case "eq":
                        op = ABBSTConstants.EQUAL;
                        opString = "=";
                        break;
                    case "lt":
                        op = ABBSTConstants.LESS;
                        opString = "<";
                        break;
                    case "le":
                        op = ABBSTConstants.LSOREQ;
                        opString = "<=";
                        break;
                    case "gt":
                        op = ABBSTConstants.GREATER;
                        opString = ">";
                        break;
                    case "ge":
                        op = ABBSTConstants.GROREQ;
                        opString = ">=";
                        break;
                    case "ne":
                        op = ABBSTConstants.NOTEQ;
                        opString = "<>";
                        break;
                    default:
                        break;
                }

                a_FbInvocation invocation = ((a_VariableStatement_S0_A0)recentlyAdded.VariableStatement_S0).FbInvocationDirect;
                List<i_ParamAssignment> inputVals = ((Extended_a_FbInvocation)invocation).AllParamAssignments;

                // Parameter assignments 1 and 2 become the left and right operands. Entry 0 is not
                // used, so int_gt with those inputs a and b yields a > b.
                i_Expression one = ( ( a_ParamAssignment_A1 )inputVals[1] ).Expression;
                i_Expression righthand = analyzerHelper.CreateBinaryOperatorLHS(op, opString, one);
                one = ( ( a_ParamAssignment_A1 )inputVals[2] ).Expression;
                analyzerHelper.AppendBinaryOperatorRHS(op, opString, righthand, one);

                // The first value of the removed invocation statement is copied onto the
                // comparison node, its tail node and its operator, so the generated expression
                // carries that statement's value.
                if (righthand is a_Comparison) {
                    a_Comparison compHn = (a_Comparison) righthand;
                    compHn.Values.Add( recentlyAdded.Values[ 0 ] );
                    // ComparisonExpression
                    compHn.Comparison_S0Direct( 0 ).Values.Add( recentlyAdded.Values[ 0 ] );
                    // ComparisonOperator
                    compHn.Comparison_S0Direct( 0 ).Comparison_S0_S0Direct.Values.Add( recentlyAdded.Values[ 0 ] );
                } else {
                    // a_EquExpression did not turn out to share an interface with a_Comparison,
                    // which appears to be due to some fluke of the Grammar.
                    a_EquExpression equHn = (a_EquExpression) righthand;
                    equHn.Values.Add( recentlyAdded.Values[ 0 ] );
                    equHn.EquExpression_S0Direct( 0 ).Values.Add( recentlyAdded.Values[ 0 ] );
                    equHn.EquExpression_S0Direct( 0 ).ComparisonOperator.Values.Add( recentlyAdded.Values[ 0 ] );
                }

                // Order matters: the invocation is dropped before the assignment and the
                // late-typed temporary declaration are appended. The temporary's type is taken
                // from the comparison expression.
                string compTarg = MakeTempName();
                statementsAdded.RemoveChildAt( statementsAdded.Count-1 );
                AppendAssignment( compTarg, righthand );
                AppendLateTypedTemporary( compTarg, righthand );

                result = CreateSymbolicVariable( compTarg );
            }
            return result;
        }
        #endregion

        #region Enables
        /// <summary>
        /// An empty input list returns early, leaving ldEnables and ldCondition unchanged.
        /// Otherwise every input's statements are gathered into one list, stored with the
        /// condition.
        /// </summary>
        private void HandleEnables ( a_LdEnables enables, i_Expression condition )
        {
            if ( enables.FbdInputList.Count == 0 )
            {
                // Nothing to do here
                return;
            }

            a_StatementList result = (a_StatementList) analyzerHelper.MakeProduction( ABBSTConstants.STATEMENT_LIST );

            foreach ( i_FbdInput fbdInput in enables.FbdInputList )
            {
                // Hack to reenter the FBD transformer where the LD transformer left off
                fbdTransformer.tempCount = tempCount;
                // statementsAdded is set to null before each call. After the call it is read as
                // the statements that input produced, so each one is copied into the result.
                fbdTransformer.statementsAdded = null;
                fbdTransformer.jumps = jumps;
                fbdTransformer.temporariesAdded = temporariesAdded;
                fbdTransformer.temporaryValues = temporaryValues;
                fbdTransformer.jumpTarget = jumpTarget;

                fbdTransformer.networkStartLine = networkStartLine;

                i_Expression fbdResult = ( i_Expression )fbdTransformer.AnalyzeEnables( fbdInput );

                // Reading the counter and jump target back keeps the next temporary and jump
                // target numbered after those the FBD transformer just used.
                tempCount = fbdTransformer.tempCount;
                jumpTarget = fbdTransformer.jumpTarget;

                foreach ( i_Statement statement in fbdTransformer.statementsAdded.AllStatements )
                {
                    analyzerHelper.AppendStatement( result, statement );
                }
            }

            this.ldEnables = ( Extended_a_StatementList )result;
            this.ldCondition = condition;
        }
        /// <summary>
        /// The coil's input is assigned to a new temporary, and TransformOutputs writes that
        /// temporary to the outputs. The temporary then becomes the condition for the enables.
        /// Returning null drops the coil node itself.
        /// </summary>
        private INode HandleAssign ( INode result )
        {
            a_LdAssign ldAssign = ( a_LdAssign )result;

            string variableName = MakeTempName();

            // Append the assignment of the LD input to the variable
            if ( ldAssign.LdInput is t_UnassignedInput )
            {
                // TRUE if the assignment reads an ellipsis. This is
                // typically seen when the body of the LD is entirely
                // hidden from view.
                t_StringTrue trueLiteral = (t_StringTrue)analyzerHelper.MakeToken( ABBSTConstants.STRING_TRUE, "TRUE" );
                trueLiteral.AddValue( trueLiteral );
                trueLiteral.AddValue( new GeneratedLiteral() );

                AppendAssignment( variableName, (i_Expression)trueLiteral );
                AppendLateTypedTemporary(variableName, trueLiteral);
            }
            else
            {
                // The temporary's type is left to be set from the input expression.
                AppendAssignment( variableName, (i_Expression)ldAssign.LdInput );
                AppendLateTypedTemporary(variableName, (i_Expression)ldAssign.LdInput);
            }

            // TransformOutputs also receives the original LD input.
            TransformOutputs( ( ( a_FbdOutputs )ldAssign.FbdOutputs ).FbdOutputList, variableName, ldAssign.LdInput );

            // Create a symbolic variable from the variable name
            a_SymbolicVariable symbolicVariable = CreateSymbolicVariable( variableName );

            // Handle enables
            HandleEnables( ( a_LdEnables )ldAssign.LdEnablesDirect, symbolicVariable );

            return null;
        }
        #endregion

        #region Structure
        /// <summary>
        /// A ladder diagram body is finished by the shared POU body handling.
        /// </summary>
        private INode HandleLadderDiagram ( INode result )
        {
            result = HandlePOUBody( result );

            return result;
        }
        #endregion

        /// <summary>
        /// Function block names treated as comparisons: int, real and word, each with six suffixes.
        /// HandleFunctionBlock lowercases the name, so matching ignores case.
        /// </summary>
        private static string[] programNamesComparisonsLibTemp = new string[ 18 ] { "int_eq", "int_le", "int_lt", "int_ge", "int_gt", "int_ne",
                                                                     "real_eq", "real_le", "real_lt", "real_ge", "real_gt", "real_ne",
                                                                     "word_eq", "word_le", "word_lt", "word_ge", "word_gt", "word_ne" };
        /// <summary>
        /// List form used for the Contains lookup in HandleFunctionBlock.
        /// </summary>
        private static List<string> programNamesComparisonsLib = new List<string>(programNamesComparisonsLibTemp);
    }
}

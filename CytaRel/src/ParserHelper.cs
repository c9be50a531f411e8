using System;
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel
{
    /// <summary>
    /// ParserHelper extends ABBSTTreeBuilder (see ABBSTAnalyzer.jj) by adding progress 
    /// information first.
    /// It also handles when pre-order and/or post-order analysis is not sufficient.
    /// </summary>
    public class ParserHelper : ABBSTTreeBuilder
    {
        /// <summary>
        /// Null turns reporting off; every reporting method here checks it first.
        /// </summary>
        public IProgressReporter progressReporter;
        public string progressMessage = "Progress";
        /// <summary>
        /// Line step between progress messages; see Exit(a_AssignmentStatement).
        /// </summary>
        private const int REPORT_LINE_DISTANCE = 5000;
        /// <summary>
        /// Last line count reported. It is reset to 0 on each a_Start entry, so a reused helper
        /// starts over.
        /// </summary>
        private int _lastReportedLine = 0;
        /// <summary>
        /// Largest StartLine of any node passed to Exit(INode), which is the furthest line reached
        /// so far.
        /// </summary>
        public int LOC = 0;

        public ParserHelper(){}

        public ParserHelper(IProgressReporter progressReporter, string progressMessage)
        {
            this.progressReporter = progressReporter;
            this.progressMessage = progressMessage;
        }

        public ParserHelper(IProgressReporter progressReporter, string progressMessage, List<RulesAnalyzerMessage> messages) : this(progressReporter, progressMessage)
        {
            this.messages = messages;
        }

        public override i_Start Enter(a_Start node)
        {
            i_Start result = base.Enter(node) as i_Start;
            if (progressReporter != null)
            {
                _lastReportedLine = 0;
                progressReporter.addMessage(progressMessage + "...");
            }
            return result;
        }
        
        public override i_Start Exit(a_Start node)
        {
            if (progressReporter != null)
            {
                progressReporter.setLastMessage(progressMessage + ": Done."); 
            }
            return base.Exit(node);
        }

        public override i_AssignmentStatement Exit(a_AssignmentStatement node)
        {
            if (progressReporter != null 
                && node.StartLine > _lastReportedLine + REPORT_LINE_DISTANCE)
            {
                _lastReportedLine += REPORT_LINE_DISTANCE;
                progressReporter.setLastMessage(progressMessage + ": " 
                + _lastReportedLine + " lines...");
            }
            return base.Exit(node);
        }

        public override INode Exit(INode node)
        {
            if (node.StartLine > LOC)
            {
                LOC = node.StartLine;
            }
            return base.Exit(node);
        }

        /// <summary>
        /// Returns an Extended subclass for the listed patterns, so the nodes the parser builds
        /// carry their accessors. Any other pattern goes to the base factory.
        /// </summary>
        public override Production NewProduction(ProductionPatternAlternative alt)
        {
            switch (alt.Pattern.Id)
            {
                case (int)ABBSTConstants.START: return new Extended_a_Start(alt);
                case (int)ABBSTConstants.SUBSCRIPT_LIST: return new Extended_a_SubscriptList(alt);
                case (int)ABBSTConstants.SYMBOLIC_VARIABLE: return new Extended_a_SymbolicVariable(alt);
                case (int)ABBSTConstants.VAR_LIST: return new Extended_a_VarList(alt);

                case (int)ABBSTConstants.STRUCTURE_SPECIFICATION: return new Extended_a_StructureSpecification(alt);
                case (int)ABBSTConstants.ARRAY_SPECIFICATION: return new Extended_a_ArraySpecification(alt);
                case (int)ABBSTConstants.ARRAY_INITIALIZATION: return new Extended_a_ArrayInitialization(alt);
                case (int)ABBSTConstants.ENUMERATED_SPECIFICATION: return new Extended_a_EnumeratedSpecification(alt);

                case (int)ABBSTConstants.STATEMENT_LIST: return new Extended_a_StatementList(alt);
                case (int)ABBSTConstants.FB_INVOCATION: return new Extended_a_FbInvocation(alt);

                case (int)ABBSTConstants.PRIMARY_EXPRESSION: {
                        // Only alternative index 3 of a primary expression has an Extended class;
                        // other alternatives break out to the base factory.
                        if (alt.Pattern.GetAlternativeIndex(alt) == 3) return new Extended_a_PrimaryExpression_A3(alt);
                        else break;
                    }
                case (int)ABBSTConstants.EXPRESSION: return new Extended_a_Expression(alt);
                case (int)ABBSTConstants.COMPARISON: return new Extended_a_Comparison(alt);
                case (int)ABBSTConstants.EQU_EXPRESSION: return new Extended_a_EquExpression(alt);

                default: break;
            }
            return base.NewProduction(alt);
        }

        public override INode DefaultExit(INode node)
        {
            return node;
        }
        
        /// <summary>
        /// Inside program, function block and function declarations PRAGMA_START is disabled, so
        /// the export's "(* @END_DECLARATION := '0' *)" between declarations and body lexes as a
        /// comment (no POU rule has a pragma slot; RulesAnalyzerMessage.GetStartLine looks for
        /// that comment).
        /// </summary>
        public override i_ProgramDeclaration Enter(a_ProgramDeclaration node)
        {
            Parser.Tokenizer.SetPatternEnabled((int)ABBSTConstants.PRAGMA_START, false);
            return base.Enter(node);
        }

        public override i_ProgramDeclaration Exit(a_ProgramDeclaration node)
        {
            Parser.Tokenizer.SetPatternEnabled((int)ABBSTConstants.PRAGMA_START, true);
            return base.Exit(node);
        }

        public override i_FunctionBlockDeclaration Enter(a_FunctionBlockDeclaration node)
        {
            Parser.Tokenizer.SetPatternEnabled((int)ABBSTConstants.PRAGMA_START, false);
            return base.Enter(node);
        }

        public override i_FunctionBlockDeclaration Exit(a_FunctionBlockDeclaration node)
        {
            Parser.Tokenizer.SetPatternEnabled((int)ABBSTConstants.PRAGMA_START, true);
            return base.Exit(node);
        }

        public override i_FunctionDeclaration Enter(a_FunctionDeclaration node)
        {
            Parser.Tokenizer.SetPatternEnabled((int)ABBSTConstants.PRAGMA_START, false);
            return base.Enter(node);
        }

        public override i_FunctionDeclaration Exit(a_FunctionDeclaration node)
        {
            Parser.Tokenizer.SetPatternEnabled((int)ABBSTConstants.PRAGMA_START, true);
            return base.Exit(node);
        }

        public override i_Pragma Exit(a_Pragma_A0 pragma)
        {
            if (pragma.Identifier.Image == "NESTEDCOMMENTS")
            {
                INode n = ((p_CharacterString)((p_Constant)pragma.Constant).Content).Content;
                bool b = ((t_SingleByteCharacterString)n).Image == "'Yes'";

                ((ExtendedABBSTTokenizer)Parser.Tokenizer).DoesNestedComments = b;
            }
            return base.Exit(pragma);
        }
    }
}

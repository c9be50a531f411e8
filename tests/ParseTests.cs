/*
 * Parses sample files from data/parse under the test's base directory with the program's own
 * parser and helper, then checks the shape of the resulting tree. Each test goes through Parse,
 * which builds a fresh RecordingDisplay, message list and ParserHelper before running
 * ExtendedABBSTParser, so no state carries over between tests. Unwrap, Descendants, Find and
 * CountChildren let assertions look past single-child p_ wrappers and search subtrees by node
 * type. Beyond tree shape, the tests cover line counting, progress messages, syntax error lines,
 * E0346 messages and walking linked tokens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CytaRel;
using CytaRel.Nodes;
using PerCederberg.Grammatica.Runtime;
using Xunit;

namespace SCA.Tests
{
    /// <summary>
    /// Parsing a source file: the .EXP files in data/parse go through the program's own
    /// parse path (ExtendedABBSTParser + ParserHelper, as SourceCodeAnalyzer.Analyze does).
    /// </summary>
    public class ParseTests
    {
        /// <summary>
        /// Everything one Parse call produced, kept together so a test can reach the helper's LOC
        /// counter, the recorded messages, or the parser for a later pass such as the Compactor.
        /// </summary>
        private sealed class Parsed
        {
            public ExtendedABBSTParser Parser;
            public ParserHelper Helper;
            public RecordingDisplay Display;
            public List<RulesAnalyzerMessage> Messages;
            public INode Root;
        }

        private static string Text(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "parse", name);
            // Turning CRLF into LF means token images and columns see only LF line ends, whatever
            // endings the sample file was saved with.
            return File.ReadAllText(path).Replace("\r\n", "\n");
        }

        private static Parsed Parse(string name)
        {
            var p = new Parsed { Display = new RecordingDisplay(), Messages = new List<RulesAnalyzerMessage>() };
            p.Helper = new ParserHelper(p.Display, "Parsing", p.Messages);
            p.Parser = new ExtendedABBSTParser(new StringReader(Text(name)), p.Helper);
            // Parsing runs fully inside this call, so a syntax error surfaces as a ParseException
            // thrown from Parse itself, which SyntaxErrorGivesItsLine relies on.
            p.Root = p.Parser.Parse(2001);
            return p;
        }

        /// <summary>The raw tree keeps single-child p_ wrappers (ParserHelper.DefaultExit); look through them.</summary>
        private static INode Unwrap(INode n)
        {
            // Descends while the node is a non-token with exactly one child and a type name
            // starting with p_; for example p_X holding p_Y holding a_Z stops at a_Z, while a p_
            // node with two children is returned as it is.
            while (n != null && !(n is Token) && n.Count == 1 && n.GetType().Name.StartsWith("p_"))
            {
                n = n[0];
            }
            return n;
        }

        private static string Names(IEnumerable<INode> nodes)
        {
            // Names are taken after unwrapping, so expected strings name the a_ or Extended_ node
            // rather than its p_ wrapper.
            return string.Join(" ", nodes.Select(n => Unwrap(n).GetType().Name));
        }

        private static IEnumerable<INode> Descendants(INode n)
        {
            if (n is Token)
            {
                // Tokens are leaves: they are yielded as children but never walked into.
                yield break;
            }
            // Pre-order: each child comes before its own descendants, so Find returns nodes in
            // source order, which index-based assertions such as decls[3] rely on. The start node
            // itself is never yielded.
            foreach (INode child in n.Children)
            {
                yield return child;
                foreach (INode d in Descendants(child))
                {
                    yield return d;
                }
            }
        }

        private static List<T> Find<T>(INode n)
        {
            // Because only descendants are searched, Find<T>(x) never returns x even when x is a
            // T.
            return Descendants(n).OfType<T>().ToList();
        }

        private static int CountChildren<T>(INode n)
        {
            // Counts direct children only and does not unwrap them, so a T sitting inside a p_
            // wrapper or deeper is not counted.
            return n.Children.Count(c => c is T);
        }

        private static INode Body(INode pou)
        {
            // Takes the first direct child that is a function block or function body and unwraps
            // it; First throws if the POU has neither.
            return Unwrap(pou.Children.First(c => c is p_FunctionBlockBody || c is p_FunctionBody));
        }

        [Theory]
        [InlineData("header.EXP", "a_Pragma_A0 a_LibraryDeclaration a_Pragma_A0 a_Pragma_A0 a_Pragma_A0 a_Pragma_A0 "
                                + "a_VarDeclarations a_VarDeclarations a_Pragma_A0 a_Pragma_A1")]
        [InlineData("pous.EXP", "a_Pragma_A0 a_Pragma_A0 a_FunctionDeclaration a_Pragma_A0 a_FunctionBlockDeclaration "
                              + "a_ActionDeclaration a_FunctionBlockDeclaration a_ProgramDeclaration")]
        [InlineData("types.EXP", "a_DataTypeDeclaration a_DataTypeDeclaration a_DataTypeDeclaration a_DataTypeDeclaration "
                               + "a_DataTypeDeclaration a_DataTypeDeclaration")]
        [InlineData("skipped.EXP", "a_Pragma_A0 a_ProgramDeclaration")]
        [InlineData("cfc.EXP", "a_FunctionBlockDeclaration a_ProgramDeclaration")]
        public void TopLevelElementsOfAFile(string file, string expected)
        {
            INode root = Parse(file).Root;

            Assert.IsType<Extended_a_Start>(root);
            // Only the root's type and the unwrapped names of its direct children are compared;
            // nesting below each element is checked by the other tests.
            Assert.Equal(expected, Names(root.Children));
        }

        [Fact]
        public void PragmasLibraryAndGlobalVariableList()
        {
            Parsed p = Parse("header.EXP");
            List<INode> top = p.Root.Children.Select(Unwrap).ToList();

            Assert.Equal("Standard.lib 2.12.10 11:59:44", ((Token)top[1][1]).Image);   // the rest up to END_LIBRARY is skipped
            var globals = (a_VarDeclarations)top[6];
            Assert.IsType<t_StringVarGlobal>(Unwrap((INode)globals.VarClass));
            Assert.Equal("%IX0.1", Find<t_DirectVariable>(globals).Single().Image);
            // Only tokens whose direct parent is the p_VarOptions node are kept, in their source
            // order.
            Assert.Equal(new[] { "CONSTANT", "RETAIN" }, Find<Token>(top[7]).Where(t => t.Parent is p_VarOptions).Select(t => t.Image));
            Assert.Equal(4, CountChildren<a_PragmaAttribute>(top[9]));   // (* @CONNECTIONS := Globals FILENAME : '' ... *)

            // The Compactor turns the VAR_GLOBAL blocks after GLOBAL_VARIABLE_LIST into one list node at the end.
            INode compacted = new Compactor(p.Parser, p.Helper).Analyze(p.Root);
            // The compacted root's last child must be the list; its first child is the name token,
            // quotes included.
            var list = Assert.IsType<a_GlobalVarLists>(compacted.Children.Last());
            Assert.Equal("'Globals'", ((Token)list[0]).Image);
            Assert.Equal(2, CountChildren<a_VarDeclarations>(list));
        }

        [Fact]
        public void ProgramOrganisationUnits()
        {
            List<INode> pous = Parse("pous.EXP").Root.Children.Select(Unwrap)
                .Where(n => !(n is a_Pragma_A0)).ToList();

            var function = (a_FunctionDeclaration)pous[0];
            Assert.Equal("Add3", function.Identifier.Image);
            Assert.IsType<Extended_a_StatementList>(Body(function));

            var counter = (a_FunctionBlockDeclaration)pous[1];
            // VarClass values are cast to INode so Names can unwrap them; the expected order is
            // that of the VAR sections in the block.
            Assert.Equal("t_StringVarInput t_StringVarOutput t_StringVarInOut t_StringVarTemp t_StringVarExternal",
                         Names(counter.VarDeclarationsDirectList.Select(v => (INode)v.VarClass)));
            Assert.IsType<a_Statement_A2>(Unwrap(Body(counter)[0]));

            // pous[2] is the action declaration; its child at index 1 is the token holding its
            // name.
            Assert.Equal("Reset", ((Token)pous[2][1]).Image);
            Assert.IsType<Extended_a_StatementList>(Body(pous[2]));

            // An empty body (only "(* @END_DECLARATION := '0' *)" after the declarations) is absent, not an error.
            var idle = (a_FunctionBlockDeclaration)pous[3];
            Assert.Null(idle.FunctionBlockBody);

            var main = (a_ProgramDeclaration)pous[4];
            Extended_a_FbInvocation call = Find<Extended_a_FbInvocation>(main).Single();
            Assert.Equal(2, Find<a_ParamAssignment_A1>(call).Count);
        }

        [Fact]
        public void DataTypes()
        {
            // Each top-level element unwraps to a data type declaration whose child 1 is the
            // a_TypeDeclaration; that node's child 2, unwrapped, is the specification being
            // checked.
            List<INode> specs = Parse("types.EXP").Root.Children
                .Select(c => Unwrap(((a_TypeDeclaration)Unwrap(c)[1])[2])).ToList();

            Assert.Equal("Extended_a_StructureSpecification Extended_a_EnumeratedSpecification Extended_a_ArraySpecification "
                       + "a_SubrangeSpecification a_StringSpecification a_PointerSpecification", Names(specs));
            Assert.Equal(2, Find<a_VarDeclaration>(specs[0]).Count);
            Assert.Equal(2, CountChildren<a_EnumeratedSpecification_S1>(specs[1]));
            Assert.Equal(2, Find<a_Subrange>(specs[2]).Count);
        }

        [Fact]
        public void DeclarationsWithInitialValues()
        {
            // The first top-level element of statements.EXP, unwrapped, has its variable
            // declarations at child index 2; later tests in this class read the same element's
            // body.
            var vars = (a_VarDeclarations)Unwrap(Parse("statements.EXP").Root[0])[2];
            List<a_VarDeclaration> decls = Find<a_VarDeclaration>(vars);

            Assert.Equal(2, Find<a_VarListElem>(Assert.IsType<Extended_a_VarList>(decls[0][0])).Count);   // i, n : INT
            // decls holds the a_VarDeclaration nodes in source order, so decls[3], decls[4] and
            // decls[6] are the fourth, fifth and seventh declarations.
            Assert.Single(Find<a_ArrayInitialElements_A1>(Find<Extended_a_ArrayInitialization>(decls[3]).Single()));   // 10(0)
            // (x := 1.0, y := 2.0): the runtime's look-ahead must not take ", y" as a second array element.
            Assert.Equal(2, Find<a_StructureElementInitialization>(Find<a_StructureInitialization>(decls[4]).Single()).Count);
            Assert.IsType<a_PointerSpecification>(Unwrap(decls[6][2]));
        }

        [Fact]
        public void StatementKinds()
        {
            INode body = Body(Unwrap(Parse("statements.EXP").Root[0]));

            Assert.IsType<Extended_a_StatementList>(body);
            Assert.Equal("a_VariableStatement a_VariableStatement a_VariableStatement a_VariableStatement a_VariableStatement "
                       + "a_Statement_A2 a_Statement_A2 a_Statement_A2 a_Statement_A3 a_Statement_A3 a_Statement_A3 "
                       + "a_VariableStatement a_Statement_A1", Names(body.Children));

            // After unwrapping body[1], child 0 is the subscripted target and child 1 the chained
            // assignment tail.
            Assert.IsType<a_VariableStatement_S0_A2>(Unwrap(body[1])[1]);                     // arr[i] := n := 2;
            Assert.Single(Find<Extended_a_SubscriptList>(Assert.IsType<Extended_a_SymbolicVariable>(Unwrap(Unwrap(body[1])[0]))));
            Assert.Single(Find<a_AssignmentStatement_S0>(body[1]));
            Assert.Single(Find<t_Deref>(body[2]));                                           // ptr^ := ...
            var call = (a_VariableStatement_S0_A0)Unwrap(body[3])[1];                        // fb(enable := x, count => n);
            Assert.Single(Find<a_ParamAssignment_A1>(call));
            Assert.Single(Find<a_ParamAssignment_A2>(call));

            a_IfStatement ifs = Find<a_IfStatement>(body[5]).Single();
            Assert.IsType<Extended_a_Expression>(ifs[1]);
            // Both counts use direct children of the IF node only; its ELSE part has the same node
            // type that the CASE statements below use for theirs.
            Assert.Equal(2, CountChildren<a_IfStatement_S0>(ifs));                           // ELSIF parts
            Assert.Equal(1, CountChildren<a_CaseStatement_S0>(ifs));                         // ELSE part

            a_CaseStatement enumCase = Find<a_CaseStatement>(body[6]).Single();             // RED: ... GREEN, BLUE: ... ELSE
            Assert.Equal(2, CountChildren<a_CaseElement>(enumCase));
            // Three list elements across two case elements: RED in the first, GREEN and BLUE in
            // the second.
            Assert.Equal(3, Find<a_CaseListElement_A0>(enumCase).Count);
            Assert.Equal(1, CountChildren<a_CaseStatement_S0>(enumCase));
            a_CaseStatement intCase = Find<a_CaseStatement>(body[7]).Single();              // 1..5, 7: ... -1: ...
            // 1..5 is the one range element (A3), while 7 and -1 are the two single-value elements
            // (A1).
            Assert.Single(Find<a_CaseListElement_A3>(intCase));
            Assert.Equal(2, Find<a_CaseListElement_A1>(intCase).Count);

            a_ForStatement loop = Find<a_ForStatement>(body[8]).Single();
            Assert.Single(Find<a_ForList_S0>(loop));                                        // BY 1
            Assert.Single(Find<p_ExitStatement>(loop));
            Assert.Single(Find<a_WhileStatement>(body[9]));
            Assert.Single(Find<a_RepeatStatement>(body[10]));
            Assert.Equal(2, Find<Extended_a_PrimaryExpression_A3>(body[11]).Count);          // MAX(...), LEN(STR := ...)
        }

        [Theory]
        [InlineData("fbd.EXP", "a_FunctionBlockDiagram",
                    "a_FbdNetwork a_FbdAssign a_FbdOperator a_FbdOperand a_FbdOutputs a_FbdOutput a_LdNetwork_S0 a_FbdJump a_FbdReturn")]
        [InlineData("ld.EXP", "a_LadderDiagram",
                    "a_LadderDiagram_S0 a_LdNetwork a_LdAssign a_LdOr a_LdAnd a_LdContact a_LdEnables a_FbdOutputs a_LdJump a_LdReturn")]
        [InlineData("cfc.EXP", "Extended_a_StatementList", "t_Semicolon")]
        public void BodyLanguages(string file, string bodyClass, string contains)
        {
            // The first top-level element's body must have the given class and contain each listed
            // node type somewhere below it; tokens count too, which is how t_Semicolon is found
            // for cfc.EXP.
            INode body = Body(Unwrap(Parse(file).Root[0]));

            Assert.Equal(bodyClass, body.GetType().Name);
            HashSet<string> present = new HashSet<string>(Descendants(body).Select(n => n.GetType().Name));
            Assert.All(contains.Split(' '), name => Assert.Contains(name, present));
        }

        [Theory]
        [InlineData("nested_yes.EXP", 1)]   // (* outer (* inner *) x := 2; *) is one comment
        [InlineData("nested_no.EXP", 2)]    // the first *) ends it, so x := 2; is code
        public void NestedCommentsFollowThePragma(string file, int statements)
        {
            // Root[1] is the second top-level element; Count is the number of direct statements in
            // its unwrapped body.
            INode body = Body(Unwrap(Parse(file).Root[1]));

            Assert.Equal(statements, body.Count);
        }

        [Fact]
        public void LinesOfCodeAndProgress()
        {
            Parsed p = Parse("nested_yes.EXP");   // 10 lines; the last two are a comment

            // Ten lines minus the two comment-only lines gives 8; Progress must hold exactly one
            // entry.
            Assert.Equal(8, p.Helper.LOC);
            Assert.Equal(new[] { "Parsing: Done." }, p.Display.Progress);
        }

        [Fact]
        public void SyntaxErrorGivesItsLine()
        {
            var e = Assert.Throws<ParseException>(() => Parse("syntaxerror.EXP"));   // missing ';' before END_IF

            Assert.Equal(8, e.Line);
        }

        [Fact]
        public void LongLineGivesE0346UnlessItIsANetworkComment()
        {
            List<RulesAnalyzerMessage> messages = Parse("longline.EXP").Messages;

            // Single both checks that exactly one message was reported and returns it.
            RulesAnalyzerMessage m = Assert.Single(messages);   // line 16 (after _COMMENT) is exempt
            Assert.Equal("E0346", m.problem.id);
            Assert.Equal(6, m.absStartLine);
        }

        [Fact]
        public void CommentsStayReachableThroughTheTokenList()
        {
            // Unwrapped first top-level element of hidden.EXP, the program whose tokens are walked
            // below.
            INode program = Unwrap(Parse("hidden.EXP").Root[0]);

            // Rule 160 walks forward from a declared name to the comment on the same line.
            Token name = Find<t_Identifier>(program).First(t => t.Image == "speed");
            string comment = "";
            // Follows Next links from the identifier and stops at the first whitespace token
            // holding a newline, the end of that source line, keeping only comment contents; Next
            // is filled only when the tokenizer's token list is on, and then ignored tokens are
            // linked too.
            for (Token t = name; t != null && !(t is t_Whitespace && t.Image.Contains("\n")); t = t.Next)
            {
                if (t is t_SimpleCommentContents)
                {
                    comment += t.Image;
                }
            }
            // The spaces just inside the comment delimiters belong to the contents token's image.
            Assert.Equal(" motor speed in rpm ", comment);

            // GetStartLine walks back from the body to "(* @END_DECLARATION := '0' *)", kept as a comment.
            Assert.Equal(6, RulesAnalyzerMessage.GetStartLine(Body(program)));
        }
    }
}

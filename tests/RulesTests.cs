using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CytaRel;
using SCAGUI.Analysis;
using Xunit;

namespace SCA.Tests
{
    /// <summary>
    /// One input per rule family of RulesAnalyzer (tests/data/rules/*.EXP). Each input breaks the
    /// family's rules in some places and keeps them in others; a test pins which of the family's
    /// findings come out of the whole analysis and on which lines.
    /// </summary>
    public class RulesTests
    {
        static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "rules", name + ".EXP");
        }

        /// <summary>
        /// Analyzes the file and returns the findings with one of the ids as "id:line", by line. A
        /// remark pointing back to such a finding comes as "R000x:line>line of the finding".
        /// </summary>
        static string[] Findings(string path, params string[] ids)
        {
            var display = new RecordingDisplay();
            var messages = new List<RulesAnalyzerMessage>();
            new SourceCodeAnalyzer(display, display,
                new AnalysisSettings { ApplicationPath = AppDomain.CurrentDomain.BaseDirectory })
                .Analyze(path, messages);
            return messages
                .Where(m => ids.Contains(m.problem is Remark ? m.origProblem.id : m.problem.id))
                .OrderBy(m => m.absStartLine).ThenBy(m => m.problem.id, StringComparer.Ordinal)
                .Select(m => m.problem.id + ":" + m.absStartLine
                    + (m.problem is Remark ? ">" + m.origAbsStartLine : ""))
                .ToArray();
        }

        [Fact]
        public void NamingChecksPrefixesOfParametersLocalsAndGlobals()
        {
            // xGood, IO_good, G_good, I_in and O_out keep the rules; in2 and out2, being an input
            // and an output, need no G_ prefix.
            Assert.Equal(new[] {
                "E0110b:3", "E0110d:7", "W0020b:9", "E0020a:10", "E0030b:14", "E0030a:22",
                "E0110a:28", "E0110c:30" },
                Findings(DataFile("naming"),
                    "E0020a", "W0020b", "E0030a", "E0030b", "E0110a", "E0110b", "E0110c", "E0110d"));
        }

        [Fact]
        public void DeclarationsWantOneCommentedVariablePerLineNamedTypesAndOneBlockPerClass()
        {
            // g has its comment in front, k a named array type, n a fitting initial value; the
            // RETAIN and PERSISTENT blocks differ from VAR, only the second plain VAR clashes.
            Assert.Equal(new[] {
                "R0001:2>19", "E0090a:3", "E0090b:3", "W0090d:3", "E0090a:4", "W0090d:4",
                "W0090c:5", "W0090d:6", "E0180:8", "E0260:10", "M0060:13", "M0070:16", "E0080:19" },
                Findings(DataFile("declarations"),
                    "E0090a", "E0090b", "W0090c", "W0090d", "E0180", "E0260", "E0080", "M0060", "M0070"));
        }

        [Fact]
        public void IoListsKeepSafetyAndPlainInputsAndOutputsInOneListEach()
        {
            // 'S_IO', 'IO' and the unmixed parts of 'S_Globals' and 'Globals' keep the rules;
            // 'S_Mixed' and 'Mixed' are second I/O lists that also hold other variables. 'Outputs'
            // is another list with safety I/O; its output, like any mapped I/O, needs no list prefix.
            Assert.Equal(new[] {
                "E0400:17", "E0410:23", "E0110e:27", "E0110e:28", "E0110f:33", "E0110f:34", "E0110e:39" },
                Findings(DataFile("iolists"), "E0110e", "E0110f", "E0400", "E0410"));
        }

        [Fact]
        public void LiteralsAreReportedInBodiesOnly()
        {
            // Initial values, the CONSTANT block, its use on line 11 and the global list are quiet.
            Assert.Equal(new[] { "W0050:12", "W0050:13", "W0050:14", "W0050:15" },
                Findings(DataFile("literals"), "W0050"));
        }

        [Fact]
        public void GlobalsNeedVarExternalStayOutOfBlocksAndAreSharedByPrograms()
        {
            // G_shared is declared VAR_EXTERNAL and written by both programs.
            Assert.Equal(new[] { "E0350:7", "E0040:17", "E0040:18", "E0370:27" },
                Findings(DataFile("globals"), "E0040", "E0350", "E0370"));
        }

        [Fact]
        public void AddressesBelongInGlobalListsWithoutOverlapAndFlagMemory()
        {
            // I_w covers bits 0-15, so I_b (bit 8) overlaps it and I_c (bit 16) does not; the
            // program reads I_c through VAR_EXTERNAL. O_d lacks its bit number.
            Assert.Equal(new[] { "E0140:3", "E0100:9", "R0001:15>16", "E0130:16", "E0120:18", "S0004:19" },
                Findings(DataFile("addresses"), "E0100", "E0120", "E0130", "E0140", "S0004"));
        }

        [Fact]
        public void RealComparisonsAndOperationsWithInvalidArgumentsNeedGuards()
        {
            // Kept: the literal divisor 2.0 and the guards r <> C_ZERO (line 28, used, so that IF
            // has no E0150a), n > 0, r >= 0.0 and r > 0.0. FB_Addr's guarded n had its address
            // taken on line 50. SQRT, LN, LOG and F_Real return REAL. 0.0 < r guards, 0.0 > r not.
            // FB_Mirror: with the literal on the left only -1 > n guards the divisor.
            Assert.Equal(new[] {
                "E0150a:18", "E0150a:19", "M0150b:22", "E0150c:25", "E0150c:26",
                "E0150c:34", "W0280:34", "W0280:36", "E0150c:38", "W0280:38", "W0280:40",
                "W0280:42", "R0002:50>52", "M0150d:52", "E0150c:62", "W0280:62", "W0280:65",
                "E0150c:74", "E0150c:77", "E0150c:80", "E0150c:83" },
                Findings(DataFile("reals"), "E0150a", "M0150b", "E0150c", "M0150d", "W0280"));
        }

        [Fact]
        public void ArrayIndicesMustBeSimpleAndCheckedAgainstTheBounds()
        {
            // Kept: the constant index, the range guard 1..10, i = 3, the reversed 0 < i AND
            // 11 > i and j = 1; not kept: no guard, i + 1, i = 11, ADR(j).
            Assert.Equal(new[] { "E0160a:13", "E0230:14", "E0160a:22", "M0160b:27", "R0002:29>27" },
                Findings(DataFile("arrays"), "E0160a", "E0230", "M0160b"));
        }

        [Fact]
        public void PointersTakeAddressesAndAreSetEachCycleBeforeDereferencing()
        {
            // p in FB_Ptr and in the function F_Ptr is set unconditionally before p^.
            Assert.Equal(new[] { "E0170a:11", "E0170c:15" },
                Findings(DataFile("pointers"), "E0170a", "E0170c"));
        }

        [Fact]
        public void CallsPassAllInputsSimpleArgumentsOfTheFormalTypeAndKeepSafetyApart()
        {
            // Kept: the full call on line 25, F_Int(y) and S_Block's call of the library's MAX.
            // MAX with named arguments returns their type, REAL.
            Assert.Equal(new[] {
                "E0200:26", "E0240:27", "E0260:28", "E0240:30", "E0260:31", "E0260:32",
                "E0260:33", "E0380:34", "E0380:35", "E0390:46", "E0430:46", "E0260:59" },
                Findings(DataFile("calls"), "E0200", "E0240", "E0260", "E0380", "E0390", "E0430"));
        }

        [Fact]
        public void ComplexityLimitsParenthesesOperandsOperatorsAndPrecedenceLevels()
        {
            // At the limits: 3 parentheses, 10 operands, 10 operators, 2 levels; line 15 puts
            // parentheses around a third level and line 17 has a call beside one operator.
            Assert.Equal(new[] { "E0210:9", "E0220a:11", "E0220b:12", "E0270:14", "E0270:16" },
                Findings(DataFile("complexity"), "E0210", "E0220a", "E0220b", "E0270"));
        }

        [Fact]
        public void StatementsAreSimpleInPlcPrgSingleAndOnePerLine()
        {
            // PLC_PRG may assign a variable, call a block and assign a function result.
            Assert.Equal(new[] {
                "E0010:10", "E0010:11", "E0250:23", "E0251:24", "R0002:24>24", "M0285:25",
                "M0285:26", "E0290:27" },
                Findings(DataFile("statements"), "E0010", "E0250", "E0251", "M0285", "E0290"));
        }

        [Fact]
        public void LoopsNeedManualProofAndGuardsOnlyCoverUntaintedBranches()
        {
            // A FOR range is no guard; an IF guard covers its THEN part until an assignment and
            // its ELSE part afresh (line 35). P_Jump jumps back to its first network.
            Assert.Equal(new[] {
                "E0160a:9", "M0300:11", "M0310:17", "E0160a:20", "E0160a:22", "M0320:23",
                "E0150c:30", "M0330:37", "M0311:68" },
                Findings(DataFile("loops"),
                    "M0300", "M0310", "M0311", "M0320", "M0330", "E0160a", "E0150c"));
        }

        [Fact]
        public void SizeFlagsPousSpanningMoreThanFiveHundredLines()
        {
            // Padded to FB_Long on lines 1-502 and FB_Short on lines 503-1003.
            string path = Path.Combine(Path.GetTempPath(), "rules-size-" + Guid.NewGuid() + ".EXP");
            File.WriteAllText(path, File.ReadAllText(DataFile("size")).Replace("(*PAD*)", new string('\n', 494)));
            try
            {
                Assert.Equal(new[] { "E0345:1" }, Findings(path, "E0345"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DataFlowWritesStateAndOutputsOnceAndNotThroughPointers()
        {
            // x is written once in each branch and O_a once; the fields of O_r differ in case only.
            // s, written in the first CASE element, is written again after the CASE.
            Assert.Equal(new[] {
                "R0002:19>20", "W0340a:20", "R0002:22>23", "E0360a:23", "R0002:24>25", "E0360a:25",
                "M0340b:26", "R0002:26>27", "M0360b:27", "W0340a:27", "R0002:48>51", "W0340a:51" },
                Findings(DataFile("dataflow"), "W0340a", "M0340b", "E0360a", "M0360b"));
        }

        [Fact]
        public void CrossReferencesIntoOtherPousGoThroughTheParameterList()
        {
            // The call on line 19 passes IN1 and OUT1 in its parameter list.
            Assert.Equal(new[] { "W0190:20", "E0191a:21", "M0191b:22" },
                Findings(DataFile("xrefs"), "W0190", "E0191a", "M0191b"));
        }
    }
}

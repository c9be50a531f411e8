/*
 * Checks, for each POU, that forward jumps neither leave nor enter the span between a backward
 * jump's target label and the jump itself. Each backward target seen opens a counter. Every
 * forward jump raises all open counters, and every forward target lowers them. When the backward
 * jump is reached, a nonzero count for it raises E0313. It must run after the LD-to-ST
 * transformer, whose message list it shares.
 */
using System.Collections.Generic;
using CytaRel.Nodes;
using PerCederberg.Grammatica.Runtime;
using System;

namespace CytaRel {
    public class JumpRulesAnalyzer : TrackingAnalyzer {

        internal LDToSTTransformer ldTransformer;

        /// <summary>
        /// Maps each open backward jump to the forward jumps minus the forward targets seen since
        /// its target label; reset for each POU.
        /// </summary>
        private Dictionary<JumpIsBackward, int> backwardJumpTargetsCrossed;

        public JumpRulesAnalyzer(Parser parser, LDToSTTransformer ldTransformer) {
            Parser = parser;
            this.ldTransformer = ldTransformer;
            this.messages = ldTransformer.messages;
        }
        public JumpRulesAnalyzer(Parser parser, LDToSTTransformer ldTransformer,
                IProgressReporter progressReporter, string progressMessage)
            : base(progressReporter, progressMessage) {
            Parser = parser;
            this.ldTransformer = ldTransformer;
            this.messages = ldTransformer.messages;
        }

        public override INode Analyze(INode node) {
            if (ldTransformer == null || !ldTransformer.Done) {
                throw new Exception("JumpRulesAnalyzer can't run without an LDToSTTransformer having successfully run before");
            }

            node = base.Analyze(node);

            return node;
        }

        public override void EnterPOU(Production node) {
            base.EnterPOU(node);
            backwardJumpTargetsCrossed = new Dictionary<JumpIsBackward, int>();
        }

        public override i_VariableStatement Enter(a_VariableStatement node) {
            base.Enter(node);

            // A label targeted by a backward jump opens that jump's counter at 0; Dictionary.Add
            // throws if the same jump is already open.
            if (node.Values.Count > 1 && node.Values[1] is NetworkName) {
                NetworkName networkName = (NetworkName) node.Values[1];
                foreach (JumpDirection jt in networkName.targetOf) {
                    if (jt is JumpIsBackward) {
                        backwardJumpTargetsCrossed.Add((JumpIsBackward) jt, 0);
                    } else if (jt is JumpIsForward) {
                        // Keys are copied into a list, so the loop runs over a fixed set of keys
                        // while the values change.
                        foreach (JumpIsBackward active in new List<JumpIsBackward>(backwardJumpTargetsCrossed.Keys)) {
                            backwardJumpTargetsCrossed[active]--;
                        }
                    }
                }
            }
            if (node.Values.Count > 0) {
                // Example: target L0 opens at 0, and IF c jumping forward to L5 raises it to 1. If
                // the jump back to L0 comes before L5, the count is still 1 and E0313 is reported;
                // if L5 comes first, the count is back to 0.
                if (node.Values[node.Values.Count - 1] is JumpIsForward) {
                    foreach (JumpIsBackward active in new List<JumpIsBackward>(backwardJumpTargetsCrossed.Keys)) {
                        backwardJumpTargetsCrossed[active]++;
                    }
                } else if (node.Values[node.Values.Count - 1] is JumpIsBackward) {
                    JumpIsBackward jt = (JumpIsBackward) node.Values[node.Values.Count - 1];
                    if (backwardJumpTargetsCrossed.ContainsKey(jt) && backwardJumpTargetsCrossed[jt] != 0) {
                        addUniqueMessage("E0313", node);
                    }
                    // The counter is removed once its jump is reached, so later forward jumps no
                    // longer change it.
                    backwardJumpTargetsCrossed.Remove(jt);
                }
                
            }
            return node;
        }

    }
}

/*
 * Gives each graphical POU body a deep copy whose nodes are paired one to one with the originals.
 * Analysis refuses to start until the Compactor reports Done, then runs a GraphicTagger pass over
 * the tree before the tracking traversal. On exits from program, function block, function and
 * action declarations seen while inGraphical holds, the body is cloned and the copy's root is
 * added to the declaration's values.
 */
using System;
using CytaRel;
using CytaRel.Nodes;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel {
	
	public class BaseClonerLinker : TrackingAnalyzer {
		private Compactor compactor;

		public BaseClonerLinker(Compactor compactor, IProgressReporter progressReporter, string progressMessage) 
			: base(progressReporter, progressMessage) { 
			this.compactor = compactor;
			messages = compactor.messages;
		}

		public BaseClonerLinker(Compactor compactor) {
			this.compactor = compactor;
			messages = compactor.messages;
		}
        
        public override INode Analyze(INode node) {
            if (!compactorDone()) {
                throw new Exception("ClonerLinker can't run without a Compactor having successfully run before");
            }
            GraphicTagger gTagger = new GraphicTagger();
            node = gTagger.Analyze(node);
            return base.Analyze(node);
        }
        
        public INode AnalyzeLibrary(INode node) {
            // Runs the compactor itself first, so a library tree passes the Done check in Analyze
            // without a separate compaction step.
            node = compactor.Analyze(node);            
            node = Analyze(node);            
            return node;
        }
        
		protected bool compactorDone() {
			return compactor != null && compactor.Done;
		}

		protected Node cloneAndLink(INode orig) {
		    Node clone = orig.Clone();
		    deepLink(orig, clone);
		    return clone;
		}
		
		/// <summary>
		/// Pairs nodes by child index, so clone must have the same shape as orig. Every original
		/// node at every depth gets its own copy appended to its Values; a root with two leaf
		/// children gains three links in all.
		/// </summary>
		protected void deepLink(INode orig, Node clone) {
		    orig.Values.Add(clone);
		    for (int i = 0; i < orig.Count; i++) {
		        deepLink(orig[i], clone[i]);
		    }		        
		}		
	}
		
	     
	public class ClonerLinker : BaseClonerLinker {
		public ClonerLinker(Compactor compactor, IProgressReporter progressReporter, string progressMessage) 
			: base(compactor, progressReporter, progressMessage) { // empty
		}

		public ClonerLinker(Compactor compactor) : base(compactor) { // empty
		}

		public override i_ProgramDeclaration Exit(a_ProgramDeclaration node) {
			if (inGraphical) {
				node.AddValue (cloneAndLink(node.FunctionBlockBody));
			}
			return base.Exit (node);
		}
		
		public override i_FunctionBlockDeclaration Exit(a_FunctionBlockDeclaration node) {
			if (inGraphical) {
				node.AddValue (cloneAndLink(node.FunctionBlockBody));
			}
			return base.Exit (node);
		}
		
		public override i_FunctionDeclaration Exit(a_FunctionDeclaration node) {
			if (inGraphical) {
				node.AddValue (cloneAndLink(node.FunctionBody));
			}
			return base.Exit (node);
		}

		public override i_ActionDeclaration Exit(a_ActionDeclaration node) {
			if (inGraphical) {
				node.AddValue (cloneAndLink(node.FunctionBlockBody));
			}
			return base.Exit (node);
		}
	}
}

/*
 * Keeps the drawing surface, control and error node for ladder diagram painting. It overrides no
 * Enter or Exit, so traversal is that of its base analyzer.
 */
using System.Drawing;
using CytaRel;
using CytaRel.Nodes;
using PerCederberg.Grammatica.Runtime;

namespace SCAGUI
{
		/// <summary>
		/// Summary description for LDPainter.
		/// </summary>
		public class LDPainter : ABBSTTreeAnalyzer
		{
				Graphics g;
				FBDControl control;
				INode errorLocation;

				public LDPainter(Graphics g, FBDControl control, INode errorLocation) {
						this.g = g;
						this.control = control;
						this.errorLocation = errorLocation;
				}
		}
}

/*
 * Lays out and displays a function block diagram or ladder diagram parse tree. FBDSizer walks the
 * tree through TrackingAnalyzer Enter/Exit callbacks and attaches a DrawingData (a BoxDrawingData
 * for box tails) to each node's Values. On the way down it places nodes vertically from their
 * parent's next-child cursor, and on the way up it measures text and accumulates sizes. FBDControl
 * holds the sized tree and grows to the diagram's total size inside its Panel parent. On paint it
 * hands the tree and the error node to FBDPainter or LDPainter. Diagram therefore expects the
 * root's first value to already be a DrawingData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PerCederberg.Grammatica.Runtime;
using CytaRel;
using CytaRel.Nodes;

namespace SCAGUI {
	public class FBDControl : System.Windows.Forms.Control {
		private INode errorLocation;
		private INode diagram;
		private System.ComponentModel.IContainer components;

		readonly Pen controlDarkPen = new Pen(SystemColors.ControlDark);
		readonly Pen controlDarkDarkPen = new Pen(SystemColors.ControlDarkDark);

		public FBDControl() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Sizes the control to at least the parent's visible area and larger when the diagram
		/// needs it, so the parent can scroll. For example, a 300x900 diagram in a 500x400 parent
		/// gives a 500x900 control. Nothing changes while no diagram is set, and a parent must be
		/// attached. The Diagram setter calls this with null arguments.
		/// </summary>
		public void Parent_SizeChanged(object sender, EventArgs e) {
			if (diagram != null) {
				Size cs = ((DrawingData) diagram.Values[0]).totalSize;
				Size = new Size(Math.Max(cs.Width, Parent.ClientRectangle.Size.Width), Math.Max(cs.Height, Parent.Size.Height));
			}
		}

		public INode ErrorLocation {
			get {
				return errorLocation;
			}
			// When the control is taller than the parent's client area, this scrolls the parent,
			// which is cast to Panel, so that the error node sits 68 pixels below the top edge. It
			// repaints even when the value is null, which clears a previous highlight.
			set {
				errorLocation = value;
				if (errorLocation != null) {
					Size s = Size;
					if (s.Height > Parent.ClientRectangle.Size.Height) {
						DrawingData dd = (DrawingData) errorLocation.Values[0];
						((Panel) Parent).AutoScrollPosition = new Point(0, dd.ownPosition.Y - 68);
					}
				}
				Invalidate();
			}
		}

		public INode Diagram {
			get {
				return diagram;
			}
			// Resizes before repainting so the paint pass sees the final size. A null diagram
			// keeps the old size and paints only the background.
			set {
				diagram = value;
				Parent_SizeChanged(null, null);
				Invalidate();
			}
		}

		/// <summary>
		/// Paints a white background and a 50-pixel light gray gutter on the left, closed by a
		/// black line. The painter is then chosen by the diagram's type. A null diagram or any
		/// other type gets only the background.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe) {
			int left = 0;
			Size s = Size;
			int right = s.Width - 1;
			int top = 0;
			int bottom = Size.Height - 1;
			pe.Graphics.FillRectangle(Brushes.White, left, top, right, bottom);
			pe.Graphics.FillRectangle(Brushes.LightGray, left, top, left + 50, bottom);
			pe.Graphics.DrawLine(Pens.Black, left + 50, top, left + 50, bottom);
			Analyzer a = null;
			if (diagram is a_FunctionBlockDiagram) {
				a = new FBDPainter(pe.Graphics, this, errorLocation);
			}
			else if (diagram is a_LadderDiagram) {
				a = new LDPainter(pe.Graphics, this, errorLocation);
			}
			if (a != null) {
				a.Analyze(diagram);
			}
			base.OnPaint(pe);
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
	}

	/// <summary>
	/// Layout record for one node. ownSize is the node's own symbol, and totalSize also covers its
	/// children. The sizer sets only ownPosition.Y. nextChildY is the cursor giving the Y at which
	/// the next child is placed.
	/// </summary>
	public class DrawingData {
		public Size ownSize = new Size();
		public Size totalSize = new Size();
		public Point ownPosition = new Point();
		protected int nextChildY = 0;

		public virtual int GetNextChildY(INode child) {
			return nextChildY;
		}

		public virtual void SetNextChildY(INode child, int y) {
			nextChildY = y;
		}

		public override string ToString() {
			return "pos=" + ownPosition + ", own=" + ownSize + ", total=" + totalSize;
		}
	}

	/// <summary>
	/// Keeps two cursors: nextChildY for simple operands, which stack in 17-pixel rows beside the
	/// box, and nextComplexChildY for nested inputs, which stack beneath one another.
	/// </summary>
	public class BoxDrawingData : DrawingData {
		public int maxSimpleInputWidth;
		public int complexConnectorsWidth;
		public int maxOutputWidth;
		protected int nextComplexChildY = 0;

		public override int GetNextChildY(INode child) {
			if (child is a_FbdOperand) {
				return nextChildY;
			}
			else {
				return nextComplexChildY;
			}
		}

		/// <summary>
		/// A null child resets both cursors. An operand moves only the simple cursor. A complex
		/// child advances the simple cursor by one 17-pixel row, whatever y is, and sets the
		/// complex cursor to y plus a 34-pixel gap. For example, when a complex child of height 51
		/// exits at complex cursor 0, the call passes 51, so nextComplexChildY becomes 85 and
		/// nextChildY grows by 17.
		/// </summary>
		public override void SetNextChildY(INode child, int y) {
			if (child == null) {
				nextChildY = y;
				nextComplexChildY = y;
			}
			else if (child is a_FbdOperand) {
				nextChildY = y;
			} else {
				nextChildY += 17;
				nextComplexChildY = y + 34;
			}
		}
	}

	public class FBDLocator : TrackingAnalyzer {
		public FBDLocator() {
		}
	}

	public class FBDSizer : TrackingAnalyzer {
		/// <summary>
		/// Shared static token whose measured width is added by Exit(a_FbdReturn). Each new
		/// FBDSizer replaces it.
		/// </summary>
		public static t_Identifier returnLabel;
		/// <summary>
		/// Header space reserved above the current network's content. Enter(a_FbdNetwork) sets it
		/// and Exit(a_FbdNetwork) reads it.
		/// </summary>
		int networkOffset;

		/// <summary>
		/// The label token is analyzed straight away so that it carries a measured DrawingData
		/// before any return node needs its width.
		/// </summary>
		public FBDSizer(Parser parser) {
			Parser = parser;
			returnLabel = (t_Identifier) new AnalyzerHelper(Parser).MakeToken(ABBSTConstants.IDENTIFIER, "Return");
			Analyze(returnLabel);
		}

		/// <summary>
		/// Constants under operands get their DrawingData here, before base.Enter. The placement
		/// below needs DrawingData on both the node and its parent. Whenever Values[0] is a
		/// NetworkStart, the DrawingData sits at index 1.
		/// </summary>
		public override void Enter(INode node) {
			if (node is i_Constant && node.Parent is a_FbdOperand) {
				node.AddValue(new DrawingData());
			}
			base.Enter(node);
			if (node.Values.Count > 0 && node.Parent != null && node.Parent.Values.Count > 0) {
				// get the DrawingData of the current node
				DrawingData dd = (DrawingData) node.Values[node.Values[0] is NetworkStart ? 1 : 0];
				// get the DrawingData of the parent node
				DrawingData pdd = (DrawingData) node.Parent.Values[node.Parent.Values[0] is NetworkStart ? 1 : 0];
				// Tokens take their parent's row unchanged.
				if (node is Token) {
					dd.ownPosition.Y = pdd.ownPosition.Y;
				}
				else if (node is a_FbdOutputs) {
					// set the y position of the current node below the parent
					int oy = 0;
					// Under a function block, outputs start 51 pixels (three 17-pixel rows) below
					// the block's top. Elsewhere they start at the parent's Y. Both cursors
					// restart from that Y.
					if (node.Parent is a_FbdFunctionBlock) {
						oy = pdd.ownPosition.Y + 51;
					}
					else {
						oy = pdd.ownPosition.Y;
					}
					dd.ownPosition.Y = oy;
					dd.SetNextChildY(null, oy);

				}
				else {
					// Other nodes are placed at the parent's cursor for their kind of child.
					// Operators and functions are lifted by 17 and function blocks by 34. For
					// example, a parent cursor of 100 puts a function block at Y 66. The node's
					// own cursor then becomes its cursor plus the parent's cursor, with an extra
					// 17 for box tails.
					int offsetY = 0;
					if (node is a_FbdOperator || node is a_FbdFunction) {
						offsetY = -17;
					}
					else if (node is a_FbdFunctionBlock) {
						offsetY = -34;
					}
					dd.ownPosition.Y = pdd.GetNextChildY(node) + offsetY;
					if (node is a_FbdBoxTail) {
						offsetY = 17;
					}
					dd.SetNextChildY(null, dd.GetNextChildY(node) + pdd.GetNextChildY(node) + offsetY);
				}
			}
		}

		/// <summary>
		/// Constants under operands are measured first, from the token image or from the trimmed
		/// printed text. After base.Exit, which may return a different node, the result advances
		/// its parent's cursor by its total height, or by a fixed 17 for operands. Identifiers
		/// under jumps do not advance it.
		/// </summary>
		public override INode Exit(INode node) {
			if (node is i_Constant && node.Parent is a_FbdOperand) {
				if (node is Token) {
					SizeToken((Token) node);
				}
				else {
					String image = new PrintAnalyzer().Print(node);
					SizeString(node, image.Trim());
				}
			}
			INode newnode = base.Exit(node);
			if (newnode.Values.Count > 0 && newnode.Parent != null && newnode.Parent.Values.Count > 0) {
				if (!(newnode is t_Identifier && newnode.Parent is a_FbdJump)) {
					// get the DrawingData of the current node
					DrawingData dd = (DrawingData) newnode.Values[node.Values[0] is NetworkStart ? 1 : 0];
					// get the DrawingData of the parent node
					DrawingData pdd = (DrawingData) newnode.Parent.Values[node.Parent.Values[0] is NetworkStart ? 1 : 0];
					int offsetY = dd.totalSize.Height;
					if (newnode is a_FbdOperand) {
						offsetY = 17;
					}
					pdd.SetNextChildY(newnode, pdd.GetNextChildY(newnode) + offsetY);
				}
			}
			if (node.Values.Count > 0) {
				DrawingData dd = (DrawingData) node.Values[node.Values[0] is NetworkStart ? 1 : 0];
			}
			return newnode;
		}

		/// <summary>
		/// Each leaf token type follows the same pattern. It gets a DrawingData on entry, and on
		/// exit its image is measured into both own and total size.
		/// </summary>
		public override t_UnassignedInput Enter(t_UnassignedInput node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override t_UnassignedInput Exit(t_UnassignedInput node) {
			SizeToken(node);
			return base.Exit(node);
		}

		public override t_UnnamedInput Enter(t_UnnamedInput node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override t_UnnamedInput Exit(t_UnnamedInput node) {
			SizeToken(node);
			return base.Exit(node);
		}

		public override t_Identifier Enter(t_Identifier node) {
			// An identifier directly under a network gets no DrawingData and is not measured. The
			// generic Enter and Exit placement then skips it, because its Values stay empty.
			if (!(node.Parent is a_FbdNetwork)) {
				node.AddValue(new DrawingData());
			}
			return base.Enter(node);
		}

		public override t_Identifier Exit(t_Identifier node) {
			if (!(node.Parent is a_FbdNetwork)) {
				SizeToken(node);
			}
			return base.Exit(node);
		}

		public override t_ElementaryTypeName Enter(t_ElementaryTypeName node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override t_ElementaryTypeName Exit(t_ElementaryTypeName node) {
			SizeToken(node);
			return base.Exit(node);
		}

		public override t_StringAnd Enter(t_StringAnd node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override t_StringAnd Exit(t_StringAnd node) {
			SizeToken(node);
			return base.Exit(node);
		}

		public override t_StringOr Enter(t_StringOr node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override t_StringOr Exit(t_StringOr node) {
			SizeToken(node);
			return base.Exit(node);
		}

		public override t_StringXor Enter(t_StringXor node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override t_StringXor Exit(t_StringXor node) {
			SizeToken(node);
			return base.Exit(node);
		}

		public override t_StringNot Enter(t_StringNot node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override t_StringNot Exit(t_StringNot node) {
			SizeToken(node);
			return base.Exit(node);
		}

		public override t_StringMod Enter(t_StringMod node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override t_StringMod Exit(t_StringMod node) {
			SizeToken(node);
			return base.Exit(node);
		}

		private void SizeToken(Token node) {
			SizeString(node, node.Image);
		}

		/// <summary>
		/// Needs Values[0] to be a DrawingData. Own and total size are equal because a leaf has no
		/// children.
		/// </summary>
		private void SizeString(INode node, string image) {
			DrawingData dd = (DrawingData) node.Values[0];
			Size s = TextRenderer.MeasureText(image, Const.fontArial, new Size(0, 0), Const.textFormat);
			dd.ownSize = s;
			dd.totalSize = s;
		}

		/// <summary>
		/// A symbolic variable is measured as one printed and trimmed string instead of from its
		/// parts.
		/// </summary>
		public override i_SymbolicVariable Enter(a_SymbolicVariable node) {
			node.AddValue(new DrawingData());
			Cut(node);
			return base.Enter(node);
		}

		public override i_SymbolicVariable Exit(a_SymbolicVariable node) {
			String image = new PrintAnalyzer().Print(node);
			SizeString(node, image.Trim());
			return base.Exit(node);
		}

		public override t_DirectVariable Enter(t_DirectVariable node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override t_DirectVariable Exit(t_DirectVariable node) {
			SizeToken(node);
			return base.Exit(node);
		}

		public override t_IncomplAddress Enter(t_IncomplAddress node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override t_IncomplAddress Exit(t_IncomplAddress node) {
			SizeToken(node);
			return base.Exit(node);
		}

		/// <summary>
		/// Unary expressions are also measured as one printed string.
		/// </summary>
		public override i_UnaryExpression Enter(a_UnaryExpression node) {
			node.AddValue(new DrawingData());
			Cut(node);
			return base.Enter(node);
		}

		public override i_UnaryExpression Exit(a_UnaryExpression node) {
			String image = new PrintAnalyzer().Print(node);
			SizeString(node, image.Trim());
			return base.Exit(node);
		}

		public override i_FbdOperand Enter(a_FbdOperand node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		/// <summary>
		/// Copies only the total size and position of the operand's expression. ownSize stays
		/// empty.
		/// </summary>
		public override i_FbdOperand Exit(a_FbdOperand node) {
			CopyDrawingData(node.Expression, node);
			return base.Exit(node);
		}

		public override i_FbdOutput Enter(a_FbdOutput node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override i_FbdOutput Exit(a_FbdOutput node) {
			CopyDrawingData(node.FbdOutput_S2, node);
			return base.Exit(node);
		}

		public override i_FbdOperator Enter(a_FbdOperator node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		/// <summary>
		/// An operator takes both own and total size from its box tail, unlike functions, which
		/// copy only total size and position through CopyDrawingData.
		/// </summary>
		public override i_FbdOperator Exit(a_FbdOperator node) {
			DrawingData dd = (DrawingData) node.Values[0];
			DrawingData bdd = (DrawingData) node.FbdBoxTail.Values[0];
			dd.ownSize = bdd.ownSize;
			dd.totalSize = bdd.totalSize;
			return base.Exit(node);
		}

		public override i_FbdFunction Enter(a_FbdFunction node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		public override i_FbdFunction Exit(a_FbdFunction node) {
			CopyDrawingData(node.FbdBoxTail, node);
			return base.Exit(node);
		}

		public override i_FbdNetwork Enter(a_FbdNetwork node) {
			DrawingData dd = new DrawingData();
			// The header is 27 + 17 + 34 = 78 pixels, or 61 when the network's string image is
			// exactly two characters. The cursor starts there, so the first child lands below the
			// header.
			networkOffset = 27 + (node.SingleByteCharacterString.Image.Length == 2 ? 0 : 17) + 34;
			dd.SetNextChildY(null, networkOffset);
			node.AddValue(dd);
			return base.Enter(node);
		}

		public override i_FbdNetwork Exit(a_FbdNetwork node) {
			// Takes the input's size and position, then extends the area upward over the header
			// and adds 10 pixels below. For example, an input at Y 78 with height 51 and offset 78
			// gives a network at Y 0 with height 139.
			DrawingData dd = CopyDrawingData(node.FbdInput, node);
			dd.ownPosition.Y -= networkOffset;
			dd.totalSize.Height += 10 + networkOffset;
			return base.Exit(node);
		}

		/// <summary>
		/// Copies totalSize and ownPosition, but not ownSize. Size and Point are structs, so the
		/// parent gets its own copies. Returns the parent's DrawingData so callers can adjust it.
		/// </summary>
		public static DrawingData CopyDrawingData(INode child, INode parent) {
			DrawingData cdd = (DrawingData) child.Values[child.Values[0] is NetworkStart ? 1 : 0];
			DrawingData pdd = (DrawingData) parent.Values[parent.Values[0] is NetworkStart ? 1 : 0];
			pdd.totalSize = cdd.totalSize;
			pdd.ownPosition = cdd.ownPosition;
			return pdd;
		}

		public override i_FbdBoxTail Enter(a_FbdBoxTail node) {
			BoxDrawingData dd = new BoxDrawingData();
			dd.SetNextChildY(null, 0);
			node.AddValue(dd);
			return base.Enter(node);
		}

		/// <summary>
		/// Box width is the type name's width, at least 45, plus 15. Box height is one 17-pixel row
		/// per input plus one. Complex inputs stack with 34-pixel gaps, and each adds a 15-pixel
		/// connector. For example, a type name 30 wide, three inputs, one complex input 120x51 and
		/// a widest operand of 40 give an own size of 60x68, a total width of 120+15+40+60=235 and
		/// a total height of max(51,68)=68.
		/// </summary>
		public override i_FbdBoxTail Exit(a_FbdBoxTail node) {
			BoxDrawingData dd = (BoxDrawingData) node.Values[0];
			dd.ownSize.Width = ((DrawingData) node.FbdTypeName.Values[0]).totalSize.Width;
			if (dd.ownSize.Width < 45) {
				dd.ownSize.Width = 45;
			}
			dd.ownSize.Width += 15 /* plus the output marker width */;
			dd.ownSize.Height = (node.FbdInputList.Count + 1) * 17;

			int count = 0;
			foreach (i_FbdInput input in node.FbdInputList) {
				if (!(input is a_FbdOperand)) {
					count++;
				}
			}
			dd.complexConnectorsWidth = count * 15;

			dd.totalSize.Height = 0;
			dd.maxSimpleInputWidth = 0;
			int maxFbdInputWidth = 0;
			bool firstInput = true;
			foreach (i_FbdInput input in node.FbdInputList) {
				DrawingData idd = (DrawingData) input.Values[0];
				if (input is a_FbdOperand) {
					if (idd.totalSize.Width > dd.maxSimpleInputWidth) {
						dd.maxSimpleInputWidth = idd.totalSize.Width;
					}
				}
				else {
					if (!firstInput) {
						dd.totalSize.Height += 34;
					}
					dd.totalSize.Height += idd.totalSize.Height;
					if (idd.totalSize.Width > maxFbdInputWidth) {
						maxFbdInputWidth = idd.totalSize.Width;
					}
					firstInput = false;
				}
			}
			dd.totalSize.Width = maxFbdInputWidth + dd.complexConnectorsWidth + dd.maxSimpleInputWidth + dd.ownSize.Width;
			if (dd.ownSize.Height > dd.totalSize.Height) {
				dd.totalSize.Height = dd.ownSize.Height;
			}
			
			return base.Exit(node);
		}

		public override i_FbdFunctionBlock Enter(a_FbdFunctionBlock node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		/// <summary>
		/// The box grows to fit one row per output plus one, and the outputs' width is added. The
		/// sizes are then copied by value, so any later widening must touch the box and the block
		/// separately. The instance variable needs its width plus 15. For example, a variable 80
		/// wide against an own width of 60 widens all four sizes by 35. The variable's height sits
		/// on top of the box.
		/// </summary>
		public override i_FbdFunctionBlock Exit(a_FbdFunctionBlock node) {
			DrawingData dd = (DrawingData) node.Values[0];
			BoxDrawingData bdd = (BoxDrawingData) node.FbdBoxTail.Values[0];
			int height = (node.FbdOutputsDirect.FbdOutputList.Count + 1) * 17;
			if (height > bdd.ownSize.Height) {
				bdd.ownSize.Height = height;
			}
			DrawingData odd = (DrawingData) node.FbdOutputs.Values[0];
			bdd.totalSize.Width += odd.totalSize.Width;
			dd.ownSize = bdd.ownSize;
			dd.totalSize = bdd.totalSize;

			DrawingData vdd = (DrawingData) node.Variable.Values[0];
			if (vdd.ownSize.Width + 15 > dd.ownSize.Width) {
				int inc = vdd.ownSize.Width + 15 - dd.ownSize.Width;
				bdd.totalSize.Width += inc;
				bdd.ownSize.Width += inc;
				dd.totalSize.Width += inc;
				dd.ownSize.Width += inc;
			}
			dd.ownSize.Height += vdd.ownSize.Height;
			if (dd.ownSize.Height > dd.totalSize.Height) {
				dd.totalSize.Height = dd.ownSize.Height;
			}
			return base.Exit(node);
		}

		public override i_FbdJump Enter(a_FbdJump node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		/// <summary>
		/// A jump is a 23x17 symbol, made 17 taller when it is not directly in a network, and its
		/// label moves down one row. Total width adds the input and the label. Total height is the
		/// taller of the symbol and the input.
		/// </summary>
		public override i_FbdJump Exit(a_FbdJump node) {
			DrawingData dd = (DrawingData) node.Values[0];
			DrawingData idd = (DrawingData) node.Identifier.Values[0];
			dd.ownSize.Width = 23;
			dd.ownSize.Height = 17;
			if (!(node.Parent is a_FbdNetwork)) {
				dd.ownSize.Height += 17;
				idd.ownPosition.Y += 17;
			}
			dd.totalSize = dd.ownSize;
			DrawingData jdd = (DrawingData) node.FbdInput.Values[0];
			dd.totalSize.Width += jdd.totalSize.Width;
			if (jdd.totalSize.Height > dd.totalSize.Height) {
				dd.totalSize.Height = jdd.totalSize.Height;
			}
			dd.totalSize.Width += idd.totalSize.Width;
			return base.Exit(node);
		}

		public override i_FbdReturn Enter(a_FbdReturn node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		/// <summary>
		/// Same layout as a jump, with the shared "Return" label's width in place of an identifier.
		/// </summary>
		public override i_FbdReturn Exit(a_FbdReturn node) {
			DrawingData dd = (DrawingData) node.Values[0];
			dd.ownSize.Width = 23;
			dd.ownSize.Height = 17;
			if (!(node.Parent is a_FbdNetwork)) {
				dd.ownSize.Height += 17;
			}
			dd.totalSize = dd.ownSize;
			DrawingData idd = (DrawingData) node.FbdInput.Values[0];
			dd.totalSize.Width += idd.totalSize.Width;
			if (idd.totalSize.Height > dd.totalSize.Height) {
				dd.totalSize.Height = idd.totalSize.Height;
			}
			DrawingData fdd = (DrawingData) returnLabel.Values[0];
			dd.totalSize.Width += fdd.totalSize.Width;
			return base.Exit(node);
		}

		public override i_FbdAssign Enter(a_FbdAssign node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		/// <summary>
		/// A 15x17 connector between input and outputs. The widths add up, and the height is the
		/// tallest of the three parts.
		/// </summary>
		public override i_FbdAssign Exit(a_FbdAssign node) {
			DrawingData dd = (DrawingData) node.Values[0];
			dd.ownSize.Width = 15;
			dd.ownSize.Height = 17;
			dd.totalSize = dd.ownSize;
			DrawingData idd = (DrawingData) node.FbdInput.Values[0];
			dd.totalSize.Width += idd.totalSize.Width;
			if (idd.totalSize.Height > dd.totalSize.Height) {
				dd.totalSize.Height = idd.totalSize.Height;
			}
			DrawingData odd = (DrawingData) node.FbdOutputs.Values[0];
			dd.totalSize.Width += odd.totalSize.Width;
			if (odd.totalSize.Height > dd.totalSize.Height) {
				dd.totalSize.Height = odd.totalSize.Height;
			}
			return base.Exit(node);
		}

		public override i_FbdOutputs Enter(a_FbdOutputs node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		/// <summary>
		/// A 15-pixel output marker. The outputs stack vertically, so their heights add up and the
		/// width is the marker plus the widest output.
		/// </summary>
		public override i_FbdOutputs Exit(a_FbdOutputs node) {
			DrawingData dd = (DrawingData) node.Values[0];
			dd.ownSize.Width = 15;
			dd.ownSize.Height = 0;
			int maxWidth = 0;
			dd.totalSize.Height = 0;
			foreach (i_FbdOutput output in node.FbdOutputList) {
				DrawingData odd = (DrawingData) output.Values[0];
				if (odd.totalSize.Width > maxWidth) {
					maxWidth = odd.totalSize.Width;
				}
				dd.totalSize.Height += odd.totalSize.Height;
			}
			dd.totalSize.Width = dd.ownSize.Width + maxWidth;
			return base.Exit(node);
		}

		public override i_FunctionBlockDiagram Enter(a_FunctionBlockDiagram node) {
			node.AddValue(new DrawingData());
			return base.Enter(node);
		}

		/// <summary>
		/// Networks stack vertically, so their heights add up and the width is that of the widest
		/// network. A diagram with no networks comes out 0x0.
		/// </summary>
		public override i_FunctionBlockDiagram Exit(a_FunctionBlockDiagram node) {
			DrawingData dd = (DrawingData) node.Values[0];
			int maxWidth = 0;
			dd.totalSize.Height = 0;
			foreach (i_FbdNetwork network in node.FbdNetworkList) {
				DrawingData fbddd = (DrawingData) network.Values[network.Values[0] is NetworkStart ? 1 : 0];
				if (fbddd.totalSize.Width > maxWidth) {
					maxWidth = fbddd.totalSize.Width;
				}
				dd.totalSize.Height += fbddd.totalSize.Height;
			}
			dd.totalSize.Width = maxWidth;
			return base.Exit(node);
		}
	}
}

/*
 * Paints a sized function block diagram tree onto a Graphics surface in one analyzer traversal,
 * reading the DrawingData each node carries in its Values. Enter overrides set each node's
 * horizontal position from its parent's X, which must already be placed. Exit overrides then draw
 * text, boxes, wires and markers from those positions. Only X is written here; Y and all sizes are
 * read as found. Analyze resets the network counter, runs the traversal, and then outlines the
 * error node in red over everything already drawn.
 */
using System;
using System.Drawing;
using CytaRel;
using CytaRel.Nodes;
using PerCederberg.Grammatica.Runtime;

namespace SCAGUI
{
		/// <summary>
		/// Summary description for FBDPainter.
		/// </summary>
		public class FBDPainter : TrackingAnalyzer
		{

				/// <summary>
				/// Surface that every line, rectangle and string in this class is drawn on.
				/// </summary>
				Graphics g;
				/// <summary>
				/// Read only for its width, which sets how far each network's bottom separator line
				/// reaches.
				/// </summary>
				FBDControl control;
				/// <summary>
				/// Node to outline in red after painting; null means no outline. Its data is read
				/// through DataOf, so it may also be a network.
				/// </summary>
				INode errorLocation;
				/// <summary>
				/// Count of networks exited so far, reset by Analyze so each repaint numbers
				/// networks from 1.
				/// </summary>
				int networkNumber;

				/// <summary>
				/// A network carries its NetworkStart before its DrawingData, as FBDSizer leaves it.
				/// </summary>
				private static DrawingData DataOf(INode node) {
						return (DrawingData)node.Values[node.Values[0] is NetworkStart ? 1 : 0];
				}

				public FBDPainter(Graphics g, FBDControl control, INode errorLocation) {
						this.g = g;
						this.control = control;
						this.errorLocation = errorLocation;
				}

				public override INode Analyze(INode node) {
						networkNumber = 0;
						INode result = base.Analyze(node);
						// The outline is drawn after the whole traversal, so it lies on top of all
						// other painting.
						if (errorLocation != null) {
								DrawingData data = DataOf(errorLocation);
								// A zero own dimension falls back to the total one. With
								// ownPosition (100,40), ownSize 0x20 and totalSize 60x80, the box
								// is 60 by 20, grown one pixel on each side to a rectangle at
								// (99,39) sized 62x22.
								int width = data.ownSize.Width != 0 ? data.ownSize.Width:data.totalSize.Width;
								int height = data.ownSize.Height != 0 ? data.ownSize.Height:data.totalSize.Height;
								g.DrawRectangle(new Pen(Color.Red, 2), data.ownPosition.X-1, data.ownPosition.Y-1, width+2, height+2);
						}
						return result;
				}

				public override void Enter(INode node) {

						// No typed overload here handles constants, so this general hook places
						// operand constants flush right of their operand; Exit draws them.
						if (node is i_Constant && node.Parent is a_FbdOperand)
								PositionFlushRight(node, ((Token)node).Image);

						base.Enter(node);
						// Runs after base.Enter, so it shifts whatever X is set by then. A nested
						// non-operand input of a box tail moves further left by the tail's
						// complexConnectorsWidth, making room for the wire lanes drawn in
						// Exit(a_FbdBoxTail). Identifiers are not shifted.
						if ((node is i_FbdInput && (!(node is a_FbdOperand)))
							&& !(node is t_Identifier) && (node.Parent is a_FbdBoxTail))
								if (node.Values.Count > 0) {
										DrawingData data = (DrawingData)node.Values[0];
										BoxDrawingData parentData = (BoxDrawingData)node.Parent.Values[0];
										data.ownPosition.X -= parentData.complexConnectorsWidth;
								}
				}

				public override INode Exit(INode node) {
						if (node is i_Constant && node.Parent is a_FbdOperand)
								DrawString(node, ((Token)node).Image);

						return base.Exit(node);
				}

				public override t_Identifier Enter(t_Identifier node) {
						// Jump targets sit to the right of the jump, identifiers in a box tail are
						// centred in the box, and all other identifiers end at the parent's left
						// edge.
						if (node.Parent is a_FbdJump)
								PositionFlushLeft(node, ((Token)node).Image);
						else if (node.Parent is a_FbdBoxTail)
								PositionCentered(node, ((Token)node).Image);
						else
								PositionFlushRight(node, ((Token)node).Image);

						return base.Enter(node);
				}

				public override t_ElementaryTypeName Enter(t_ElementaryTypeName node) {
						PositionCentered(node, ((Token)node).Image);
						return base.Enter(node);
				}

				public override t_StringAnd Enter(t_StringAnd node) {
						PositionCentered(node, ((Token)node).Image);
						return base.Enter(node);
				}

				public override t_StringOr Enter(t_StringOr node) {
						PositionCentered(node, ((Token)node).Image);
						return base.Enter(node);
				}

				public override t_StringXor Enter(t_StringXor node) {
						PositionCentered(node, ((Token)node).Image);
						return base.Enter(node);
				}

				public override t_StringNot Enter(t_StringNot node) {
						PositionCentered(node, ((Token)node).Image);
						return base.Enter(node);
				}

				public override i_SymbolicVariable Enter(a_SymbolicVariable node) {
						string image = new PrintAnalyzer().Print(node);
						// Outputs write to the right of their parent, function block instance
						// names are centred in the block, and any other use sits to the left.
						if (node.Parent is a_FbdOutput) {
								PositionFlushLeft(node, image);
						} else if (node.Parent is a_FbdFunctionBlock) {
								PositionCentered(node, image);
						} else {
								PositionFlushRight(node, image);
						}

						// we don't want to force the operators etc. to be decomposed.
						Cut(node);
						return base.Enter(node);
				}

				public override i_UnaryExpression Enter(a_UnaryExpression node) {
						// The whole expression is printed as one string and placed left of its
						// parent; Cut keeps its parts from being drawn again separately.
						string image = new PrintAnalyzer().Print(node);
						PositionFlushRight(node, image);
						Cut(node);
						return base.Enter(node);
				}

				/// <summary>
				/// Starts the node at the parent's right edge: parent X 100 with own width 80 gives
				/// X 180. Like the other Position helpers, it leaves X unchanged when the node or
				/// the parent has no Values.
				/// </summary>
				private void PositionFlushLeft(INode node, string image) {
						if (node.Values.Count > 0 && node.Parent != null && node.Parent.Values.Count > 0) {
								DrawingData data = (DrawingData)node.Values[0];
								DrawingData parentData = DataOf(node.Parent);
								data.ownPosition.X = parentData.ownPosition.X + parentData.ownSize.Width;
						}
				}

				private void PositionCentered(INode node, string image) {
						if (node.Values.Count > 0 && node.Parent != null && node.Parent.Values.Count > 0) {
								DrawingData data = (DrawingData)node.Values[0];
								DrawingData parentData = DataOf(node.Parent);
								// Centres the node within the parent's area to the right of the
								// connector strip. With parent X 100, strip 10 and parent width
								// 90, the centre is 100+10+40 = 150, so a node 20 wide gets X 140.
								int centre = parentData.ownPosition.X + Const.fbdComplexConnectorWidth + (parentData.ownSize.Width - Const.fbdComplexConnectorWidth)/2;
								data.ownPosition.X = centre - data.ownSize.Width/2;
						}
				}

				private void PositionFlushRight(INode node, string image) {
						if (node.Values.Count > 0 && node.Parent != null && node.Parent.Values.Count > 0) {
								DrawingData data = (DrawingData)node.Values[0];
								DrawingData parentData = DataOf(node.Parent);
								// Ends the node at the parent's left edge: parent X 100 and node
								// width 30 give X 70.
								data.ownPosition.X = parentData.ownPosition.X - data.ownSize.Width;
						}
				}

				public override t_Identifier Exit(t_Identifier node) {
						DrawString(node, ((Token)node).Image);
						return base.Exit(node);
				}

				public override t_ElementaryTypeName Exit(t_ElementaryTypeName node) {
						DrawString(node, ((Token)node).Image);
						return base.Exit(node);
				}

				public override t_StringAnd Exit(t_StringAnd node) {
						DrawString(node, ((Token)node).Image);
						return base.Exit(node);
				}

				public override t_StringOr Exit(t_StringOr node) {
						DrawString(node, ((Token)node).Image);
						return base.Exit(node);
				}

				public override t_StringXor Exit(t_StringXor node) {
						DrawString(node, ((Token)node).Image);
						return base.Exit(node);
				}

				public override t_StringNot Exit(t_StringNot node) {
						DrawString(node, ((Token)node).Image);
						return base.Exit(node);
				}

				private void DrawString(INode node, string image) {
						if (node.Values.Count > 0) {
								DrawingData data = (DrawingData)node.Values[0];
								int x = data.ownPosition.X;
								int y = data.ownPosition.Y;
								Brush brush = Const.blackBrush;
								// The operator check comes first, so a constant whose grandparent
								// is an operator is drawn blue, not purple. Text is inset 4 pixels
								// from the node's X.
								if (node.Parent.Parent is a_FbdOperator) {
										brush = Const.blueBrush;
								} else if (node is i_Constant) {
										brush = Const.purpleBrush;
								}
								g.DrawString(image, Const.fontArial, brush, x + 4, y);
						}
				}

				public override i_SymbolicVariable Exit(a_SymbolicVariable node) {
						string image = new PrintAnalyzer().Print(node);
						// The printed text is trimmed so leading or trailing spaces do not shift
						// it past the inset.
						DrawString(node, image.Trim());
						return base.Exit(node);
				}


				public override i_UnaryExpression Exit(a_UnaryExpression node) {
						string image = new PrintAnalyzer().Print(node);
						DrawString(node, image.Trim());
						return base.Exit(node);
				}

				public override i_FbdOperand Enter(a_FbdOperand node) {
						// not really position needed, but this does all we need plus
						// remembers where the dots are.
						PositionInput(node, null);
						return base.Enter(node);
				}

				public override i_FbdOutput Enter(a_FbdOutput node) {
						if (node.Values.Count > 0 && node.Parent != null && node.Parent.Values.Count > 0) {
								DrawingData data = (DrawingData)node.Values[0];
								DrawingData parentData = DataOf(node.Parent);
								// Outputs start at the right edge of the element they hang from.
								data.ownPosition.X = parentData.ownPosition.X + parentData.ownSize.Width;
						}
						return base.Enter(node);
				}

				public override i_FbdOperator Enter(a_FbdOperator node) {
						// not really position needed, but this does all we need plus
						// remembers where the dots are.
						PositionInput(node, null);
						return base.Enter(node);
				}

				public override i_FbdFunction Enter(a_FbdFunction node) {
						// not really position needed, but this does all we need plus
						// remembers where the dots are.
						PositionInput(node, null);
						return base.Enter(node);
				}

				public override i_FbdOperator Exit(a_FbdOperator node) {
						DrawingData data = (DrawingData)node.Values[0];
						int x = data.ownPosition.X;
						int y = data.ownPosition.Y;
						return base.Exit(node);
				}

				public override i_FbdNetwork Exit(a_FbdNetwork node) {
						DrawingData data = DataOf(node);
						int y = data.ownPosition.Y;
						int height = data.totalSize.Height;
						// Numbers are 1-based and kept to their last four digits: network 3 gives
						// "00003", cut to "0003", and network 12345 shows "2345".
						networkNumber++;
						string num = "0000"+networkNumber;
						num = num.Substring(num.Length-4);
						g.DrawString(num, Const.fontArial, Const.blackBrush, 0, y + 10);
						// The network label, taken either from a bare identifier or from the
						// identifier inside a_LdNetwork_S0, is drawn in the second column at x 50.
						if (node.FbdNetwork_S0 != null) {
								if (node.FbdNetwork_S0 is t_Identifier)
										num = ((t_Identifier)node.FbdNetwork_S0).Image;
								else
										num = ((a_LdNetwork_S0)node.FbdNetwork_S0).Identifier.Image;
								g.DrawString(num, Const.fontArial, Const.blackBrush, 50, y + 10);
						}
						num = node.SingleByteCharacterString.Image;
						// Drops the first and last character of the string token. A token of two
						// characters or fewer draws nothing; a longer one is drawn in grey one
						// text row below the label.
						if (num.Length > 2) {
								num = num.Substring(1, num.Length-2);
								g.DrawString(num, Const.fontArial, Const.greyBrush, 50, y + 10 + 17);
						}
						// Separator across the full control width at the bottom of the network's
						// total height.
						g.DrawLine(Const.blackPen, 0, y + height, control.Size.Width, y + height);

						return base.Exit(node);
				}


				public override i_FbdFunctionBlock Enter(a_FbdFunctionBlock node) {
						// not really position needed, but this does all we need plus
						// remembers where the dots are.
						PositionInput(node, node.FbdOutputs);
						return base.Enter(node);
				}

				public override i_FunctionBlockDiagram Enter(a_FunctionBlockDiagram node) {
						return base.Enter(node);
				}

				public override i_FbdOutputs Enter(a_FbdOutputs node) {
						if (node.Values.Count > 0 && node.Parent != null && node.Parent.Values.Count > 0) {
								DrawingData data = (DrawingData)node.Values[0];
								DrawingData parentData = DataOf(node.Parent);
								data.ownPosition.X = parentData.ownPosition.X + parentData.ownSize.Width;
						}
						return base.Enter(node);
				}

				public override i_FbdJump Enter(a_FbdJump node) {
						// not really position needed, but this does all we need plus
						// remembers where the dots are.
						PositionInput(node, node.Identifier);
						return base.Enter(node);
				}

				public override i_FbdReturn Enter(a_FbdReturn node) {
						// not really position needed, but this does all we need plus
						// remembers where the dots are.
						PositionInput(node, FBDSizer.returnLabel);
						return base.Enter(node);
				}

				public override i_FbdAssign Enter(a_FbdAssign node) {
						// not really position needed, but this does all we need plus
						// remembers where the dots are.
						PositionInput(node, node.FbdOutputs);
						return base.Enter(node);
				}

				private void PositionInput(i_FbdInput node, INode rhs) {
						if (node.Values.Count > 0 && node.Parent != null && node.Parent.Values.Count > 0) {
								DrawingData data = (DrawingData)node.Values[0];
								DrawingData parentData = DataOf(node.Parent);
								if (node.Parent is a_FbdNetwork) {
										// A top-level input is right-aligned in its subtree,
										// starting at 60 (label column 50 plus 10). With totalSize
										// 200 and ownSize 80, X is 50+120+10 = 180; the nested
										// inputs then use 60 to 180, and its own box spans 180 to
										// 260.
										data.ownPosition.X = 50 + (data.totalSize.Width - data.ownSize.Width) + 10;
								} else {
										data.ownPosition.X = parentData.ownPosition.X - data.ownSize.Width;
								}
								// Non-operand box inputs move left past the column reserved for
								// the widest simple input of that box.
								if (node.Parent is a_FbdBoxTail && !(node is a_FbdOperand)) {
										BoxDrawingData bdata = (BoxDrawingData)node.Parent.Values[0];
										data.ownPosition.X -= bdata.maxSimpleInputWidth;
								}
								// rhs must carry DrawingData at Values[0]; its total width is
								// taken off as well.
								if (rhs != null) {
										DrawingData data2 = (DrawingData)rhs.Values[0];
										data.ownPosition.X -= data2.totalSize.Width;
								}
						}
				}

				public override i_FbdBoxTail Enter(a_FbdBoxTail node) {
						if (node.Values.Count > 0 && node.Parent != null && node.Parent.Values.Count > 0) {
								DrawingData data = (DrawingData)node.Values[0];
								DrawingData parentData = DataOf(node.Parent);
								// The box tail starts at the same X as the element that owns it.
								data.ownPosition.X = parentData.ownPosition.X; // position flush left
						}
						return base.Enter(node);
				}

				public override i_FbdBoxTail Exit(a_FbdBoxTail node) {
						BoxDrawingData data = (BoxDrawingData)node.Values[0];
						int x = data.ownPosition.X;
						int y = data.ownPosition.Y;
						int width = data.ownSize.Width;
						int height = data.ownSize.Height;
						// The left strip of connector width stays outside the rectangle, because
						// input stubs are drawn across it.
						g.DrawRectangle(Const.blackPen,
								x + Const.fbdComplexConnectorWidth, y, width-Const.fbdComplexConnectorWidth, height);
						int lineY;
						for (int i = 0; i < node.FbdInputList.Count; i++) {
								// Input i sits on row i+1, leaving row 0 above it. With a row
								// height of 20 and y 100, input 2 lands at 100+60+10 = 170.
								lineY = y + (i+1) * Const.fbdLineHeight + Const.fbdLineHeight/2;
								g.DrawLine(Const.blackPen, x, lineY, x + Const.fbdComplexConnectorWidth, lineY);
						}
						int count = 0;
						// Walking backwards gives the last non-operand input the innermost
						// vertical lane (count 0); each earlier one gets a lane one connector
						// width further left, so the routes do not overlap.
						for (int i = node.FbdInputList.Count-1; i >= 0; i--) {
								i_FbdInput input = (i_FbdInput)node.FbdInput(i);
								if (!(input is a_FbdOperand)) {
										int offset = count*Const.fbdComplexConnectorWidth;
										lineY = y + (i+1) * Const.fbdLineHeight + Const.fbdLineHeight/2;
										int x1 = x - data.maxSimpleInputWidth - offset;
										int x2 = x;
										g.DrawLine(Const.blackPen, x1, lineY, x2, lineY);
										int yOffset = 0;
										// Chooses the row of the source's output: an operator or
										// function output is one row down, a function block output
										// two rows down, and others are on their first row.
										if (input is a_FbdOperator || input is a_FbdFunction) {
												yOffset = Const.fbdLineHeight;
										} else if (input is a_FbdFunctionBlock) {
												yOffset = 2*Const.fbdLineHeight;
										}
										DrawingData data2 = (DrawingData)((INode)input).Values[0];
										int y1 = data2.ownPosition.Y + yOffset + Const.fbdLineHeight/2;
										g.DrawLine(Const.blackPen, x1, y1, x1, lineY);
										// Joins the source's right edge to the vertical lane at
										// the source's output row. Together with the other two
										// lines, this forms the route into the box.
										g.DrawLine(Const.blackPen, data2.ownPosition.X+data2.ownSize.Width, y1, x1, y1);
										count++;
								}
						}

						return base.Exit(node);
				}

				public override i_FbdOutputs Exit(a_FbdOutputs node) {
						DrawingData data = (DrawingData)node.Values[0];
						int x = data.ownPosition.X;
						int y = data.ownPosition.Y;
						int width = data.ownSize.Width;
						foreach (i_FbdOutput output in node.FbdOutputList) {
								DrawingData data2 = (DrawingData)((INode)output).Values[0];
								// Each output gets a horizontal line across the outputs' own
								// width, at the middle of that output's total height.
								int lineY = data2.ownPosition.Y + data2.totalSize.Height/2;
								g.DrawLine(Const.blackPen, x, lineY, x+width, lineY);
						}

						return base.Exit(node);
				}

				public override i_FbdFunctionBlock Exit(a_FbdFunctionBlock node) {
						DrawingData data = (DrawingData)node.Values[0];
						int x = data.ownPosition.X;
						int y = data.ownPosition.Y;
						int width = data.ownSize.Width;
						// add in the name row
						y += 42;
						DrawingData data2 = (DrawingData)node.FbdOutputs.Values[0];
						// The stub runs from the block's right edge across the outputs' full total
						// width.
						g.DrawLine(Const.blackPen, x+width, y, x+width+data2.totalSize.Width, y);
						return base.Exit(node);
				}

				public override i_FbdJump Exit(a_FbdJump node) {
						DrawingData data = (DrawingData)node.Values[0];
						int x = data.ownPosition.X;
						int y = data.ownPosition.Y;
						y += Const.fbdLineHeight/2;
						// Wire stub of one connector width at the middle of the first row.
						g.DrawLine(Const.blackPen, x, y, x+Const.fbdComplexConnectorWidth, y);
						x += Const.fbdComplexConnectorWidth;
						// A jump nested inside another element also gets a line over its label
						// width plus one row, and a drop of one row. The arrow is then drawn on
						// that lower row.
						if (!(node.Parent is a_FbdNetwork)) {
								DrawingData data2 = (DrawingData)node.Identifier.Values[0];
								g.DrawLine(Const.blackPen, x, y, x+Const.fbdLineHeight+data2.totalSize.Width, y);
								g.DrawLine(Const.blackPen, x, y, x, y+Const.fbdLineHeight);
								y += Const.fbdLineHeight;
						}
						// Right-pointing arrowhead: a vertical bar one row high and two diagonals
						// meeting half a row to its right.
						g.DrawLine(Const.blackPen, x, y-Const.fbdLineHeight/2, x, y+Const.fbdLineHeight/2);
						g.DrawLine(Const.blackPen, x, y-Const.fbdLineHeight/2, x+Const.fbdLineHeight/2, y);
						g.DrawLine(Const.blackPen, x, y+Const.fbdLineHeight/2, x+Const.fbdLineHeight/2, y);
						return base.Exit(node);
				}

				public override i_FbdReturn Exit(a_FbdReturn node) {
						DrawingData data = (DrawingData)node.Values[0];
						int x = data.ownPosition.X;
						int y = data.ownPosition.Y;
						int width = data.ownSize.Width;
						y += Const.fbdLineHeight/2;
						DrawingData data2 = (DrawingData)FBDSizer.returnLabel.Values[0];
						// The entry line is one row-height long, while x then moves by the
						// connector width.
						g.DrawLine(Const.blackPen, x, y, x+Const.fbdLineHeight, y);
						x += Const.fbdComplexConnectorWidth;
						if (!(node.Parent is a_FbdNetwork)) {
								g.DrawLine(Const.blackPen, x, y, x+Const.fbdLineHeight+data2.totalSize.Width, y);
								g.DrawLine(Const.blackPen, x, y, x, y+Const.fbdLineHeight);
								y += Const.fbdLineHeight;
						}
						// Left-pointing marker, with its apex at x and its bar half a row to the
						// right. The word "Return" follows it.
						g.DrawLine(Const.blackPen, x+Const.fbdLineHeight/2, y-Const.fbdLineHeight/2, x+Const.fbdLineHeight/2, y+Const.fbdLineHeight/2);
						g.DrawLine(Const.blackPen, x+Const.fbdLineHeight/2, y-Const.fbdLineHeight/2, x, y);
						g.DrawLine(Const.blackPen, x+Const.fbdLineHeight/2, y+Const.fbdLineHeight/2, x, y);
						x += Const.fbdLineHeight/2;
						y -= Const.fbdLineHeight/2;
						g.DrawString("Return", Const.fontArial, Const.blackBrush, x, y);
						// After skipping the return label's total width, a right-pointing
						// arrowhead closes the label.
						x += data2.totalSize.Width;
						y += Const.fbdLineHeight/2;
						g.DrawLine(Const.blackPen, x, y-Const.fbdLineHeight/2, x, y+Const.fbdLineHeight/2);
						g.DrawLine(Const.blackPen, x, y-Const.fbdLineHeight/2, x+Const.fbdLineHeight/2, y);
						g.DrawLine(Const.blackPen, x, y+Const.fbdLineHeight/2, x+Const.fbdLineHeight/2, y);
						return base.Exit(node);
				}

				public override i_FbdAssign Exit(a_FbdAssign node) {
						DrawingData data = (DrawingData)node.Values[0];
						int x = data.ownPosition.X;
						int y = data.ownPosition.Y;
						int width = data.ownSize.Width;
						// A horizontal line across the assign's width, at the middle of its first
						// direct output.
						DrawingData data2 = (DrawingData)node.FbdOutputsDirect.FbdOutput(0).Values[0];
						int lineY = data2.ownPosition.Y + data2.totalSize.Height/2;
						g.DrawLine(Const.blackPen, x, lineY, x+width, lineY);
						// With several outputs, a vertical line at the right edge joins the first
						// output's line down to the last output's midline.
						if (node.FbdOutputsDirect.FbdOutputList.Count > 1) {
								data2 = (DrawingData)node.FbdOutputsDirect.FbdOutput(node.FbdOutputsDirect.FbdOutputList.Count-1).Values[0];
								int lineY2 = data2.ownPosition.Y + data2.totalSize.Height/2;
								g.DrawLine(Const.blackPen, x+width, lineY, x+width, lineY2);
						}

						return base.Exit(node);
				}
		}
}

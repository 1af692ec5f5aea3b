using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Express {
	/// <summary>
	/// Hulpmiddelen voor TreeViews in de Express-weergave: vink-iconen, een lichtgrijs vinkje bij
	/// hover en eigen tekenen van de rijen over de volle breedte, met oplichting van de selectie.
	/// </summary>
	public static class ExpressTree {
		/// <summary>
		/// Indexes into the StateImageList that ZetVinkIcons builds; they must match the order in
		/// which the images are added there.
		/// </summary>
		public const int VinkUit = 0;
		public const int VinkAan = 1;
		public const int VinkDeels = 2;
		// Lichtgrijs vinkje bij hover
		private const int VinkHover = 3;
		/// <summary>Kleur van een geselecteerde rij zolang de boom geen focus heeft: lichter.</summary>
		private static readonly Color SelectieZonderFocus = Color.FromArgb(243, 247, 255);
		// De TreeViews waarin de gebruiker zelf een knoop heeft gekozen: alleen daar wordt de
		// selectie opgelicht.
		private static readonly HashSet<TreeView> gekozenTrees = new();
		/// <summary>
		/// One hover node is shared by all trees, so ZetHoverNode checks which tree a node belongs
		/// to before repainting.
		/// </summary>
		private static TreeNode? hoverNode;

		[DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
		private static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string? pszSubIdList);

		[DllImport("user32.dll")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		private const int TVM_SETEXTENDEDSTYLE = 0x112C;
		private const int TVS_EX_DOUBLEBUFFER = 0x0004;

		/// <summary>
		/// Voegt een StateImageList met vinken toe (uit/aan/deels/hover) en koppelt het eigen
		/// tekenen aan. De vinken worden op logische grootte in de huidige DPI getekend, dus
		/// scherp op elke monitor.
		/// </summary>
		public static void ZetVinkIcons(TreeView tree) {
			// 16 logical pixels scaled to the current DPI, e.g. 24 at 150%. The icons are built
			// once here, so they keep this size if the DPI changes later.
			int maat = tree.LogicalToDeviceUnits(16);
			ImageList icons = new ImageList { ImageSize = new Size(maat, maat), ColorDepth = ColorDepth.Depth32Bit };
			foreach (int soort in new[] { VinkUit, VinkAan, VinkDeels, VinkHover }) {
				Bitmap bitmap = new Bitmap(maat, maat);
				using (Graphics g = Graphics.FromImage(bitmap)) {
					g.SmoothingMode = SmoothingMode.AntiAlias;
					Color kleur = soort == VinkHover ? Color.LightGray : tree.ForeColor;
					using Pen pen = new Pen(kleur, Math.Max(1.5f, maat / 8f)) { StartCap = LineCap.Round, EndCap = LineCap.Round, LineJoin = LineJoin.Round };
					// The tick is designed on a 16-unit grid; at 24 px, f is 1.5, so the point
					// (3.5, 8.5) lands at (5.25, 12.75).
					float f = maat / 16f;
					if (soort == VinkAan || soort == VinkHover) {
						g.DrawLines(pen, new[] { new PointF(3.5f * f, 8.5f * f), new PointF(6.5f * f, 11.5f * f), new PointF(12.5f * f, 4.5f * f) });
					} else if (soort == VinkDeels) {
						g.DrawLine(pen, 4.5f * f, 8f * f, 11.5f * f, 8f * f);
					}
				}
				// Images are added in array order, so each list index equals its Vink constant.
				icons.Images.Add(bitmap);
			}
			tree.StateImageList = icons;

			tree.DrawNode += TekenNode;
			// The selection colour depends on focus, so the whole tree is repainted when focus
			// changes.
			tree.GotFocus += (s, e) => tree.Invalidate();
			tree.LostFocus += (s, e) => tree.Invalidate();
			tree.MouseMove += (s, e) => {
				TreeViewHitTestInfo hit = tree.HitTest(e.Location);
				// The grey tick shows only while the pointer is over the check image, not over the
				// rest of the row.
				ZetHoverNode(tree, hit.Location == TreeViewHitTestLocations.StateImage ? hit.Node : null);
			};
			tree.MouseLeave += (s, e) => ZetHoverNode(tree, null);
			tree.AfterSelect += (s, e) => {
				// Unknown means the selection was set in code. Only a user choice marks the tree,
				// and Add is true only the first time, so that is the only repaint.
				if (e.Action != TreeViewAction.Unknown && gekozenTrees.Add(tree)) tree.Invalidate();
			};
			// Removing the tree keeps the static set from holding on to disposed trees.
			tree.Disposed += (s, e) => { icons.Dispose(); gekozenTrees.Remove(tree); };
		}

		private static void ZetHoverNode(TreeView tree, TreeNode? node) {
			if (ReferenceEquals(hoverNode, node)) return;
			TreeNode? vorige = hoverNode;
			hoverNode = node;
			// Repaints the old and new rows at full width. The TreeView check skips nodes of other
			// trees and removed nodes.
			foreach (TreeNode? n in new[] { vorige, node })
				if (n?.TreeView == tree) tree.Invalidate(new Rectangle(0, n.Bounds.Top, tree.ClientSize.Width, n.Bounds.Height));
		}

		/// <summary>
		/// Tekent iedere rij over de hele breedte: achtergrond (opgelicht bij selectie), vinkje
		/// (lichtgrijs bij hover), uitklapdriehoek en tekst met ellipsis en tooltip voor
		/// afgekapte tekst.
		/// </summary>
		private static void TekenNode(object? sender, DrawTreeNodeEventArgs e) {
			if (sender is not TreeView tree || e.Node is null) return;
			TreeNode node = e.Node;
			Rectangle volleBreedte = new Rectangle(0, e.Bounds.Top, tree.ClientSize.Width, e.Bounds.Height);
			Rectangle tekstGebied = Rectangle.FromLTRB(node.Bounds.Left, volleBreedte.Top, volleBreedte.Right, volleBreedte.Bottom);
			Font font = node.NodeFont ?? tree.Font;
			// Width runs from the node's left edge to the client's right edge. The tooltip is set
			// before the high-contrast return, so it also works there.
			bool afgekapt = TextRenderer.MeasureText(e.Graphics, node.Text, font, Size.Empty, TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter).Width > tekstGebied.Width;
			node.ToolTipText = afgekapt ? node.Text : "";

			if (SystemInformation.HighContrast) { e.DrawDefault = true; return; }
			Color kleur = node.BackColor.IsEmpty ? tree.BackColor : node.BackColor;
			// The selection is highlighted only after the user has chosen a node in this tree.
			if (node.IsSelected && gekozenTrees.Contains(tree))
				kleur = tree.Focused ? Grid.GridPainter.CurrentRowBackColor : SelectieZonderFocus;
			using SolidBrush achtergrond = new SolidBrush(kleur);
			e.Graphics.FillRectangle(achtergrond, volleBreedte);

			int tekstLinks = tekstGebied.Left;
			ImageList? icons = tree.StateImageList;
			if (icons is not null && node.StateImageIndex >= 0 && node.StateImageIndex < icons.Images.Count) {
				// The check image sits directly left of the text.
				tekstLinks -= icons.ImageSize.Width;
				// The grey tick replaces only an unchecked mark, and only if the list actually
				// contains the hover image.
				int afbeelding = ReferenceEquals(node, hoverNode) && node.StateImageIndex == VinkUit && icons.Images.Count > VinkHover ? VinkHover : node.StateImageIndex;
				icons.Draw(e.Graphics, tekstLinks, volleBreedte.Top + (volleBreedte.Height - icons.ImageSize.Height) / 2, afbeelding);
			}
			if (tree.ShowPlusMinus && node.Nodes.Count > 0) {
				// The expander is centred half an indent left of the check image.
				int knoopX = tekstLinks - tree.Indent / 2;
				int midden = volleBreedte.Top + volleBreedte.Height / 2;
				int straal = tree.LogicalToDeviceUnits(4);
				using Pen pen = new Pen(tree.ForeColor, tree.LogicalToDeviceUnits(1));
				// The triangle points down when expanded and right when collapsed.
				Point[] driehoek = node.IsExpanded
					? new[] { new Point(knoopX - straal, midden - 1), new Point(knoopX, midden + straal - 1), new Point(knoopX + straal, midden - 1) }
					: new[] { new Point(knoopX - 1, midden - straal), new Point(knoopX + straal - 1, midden), new Point(knoopX - 1, midden + straal) };
				e.Graphics.DrawLines(pen, driehoek);
			}
			if (tekstGebied.Width > 0)
				TextRenderer.DrawText(e.Graphics, node.Text, font, tekstGebied, node.ForeColor.IsEmpty ? tree.ForeColor : node.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
		}

		/// <summary>
		/// Geeft de boom de Explorer-stijl van Windows en zet dubbele buffering aan.
		/// </summary>
		public static void ZetExplorerStijl(TreeView tree) {
			// Reading Handle creates the window if it does not exist yet.
			SetWindowTheme(tree.Handle, "Explorer", null);
			SendMessage(tree.Handle, TVM_SETEXTENDEDSTYLE, new IntPtr(TVS_EX_DOUBLEBUFFER), new IntPtr(TVS_EX_DOUBLEBUFFER));
		}

		/// <summary>True als de knoop via StateImageIndex als aangevinkt is aangemerkt.</summary>
		public static bool IsAan(TreeNode node) => node.StateImageIndex == VinkAan;

		/// <summary>Zet de status-afbeelding alleen bij daadwerkelijke wijziging.</summary>
		public static void ZetStateImage(TreeNode node, int index) {
			if (node.StateImageIndex != index) node.StateImageIndex = index;
		}
	}

	/// <summary>
	/// TreeView zonder horizontale schuifbalk, met tooltips voor knopen en opnieuw tekenen bij
	/// een andere grootte.
	/// </summary>
	public sealed class ExpressTreeView : TreeView {
		private const int TVS_NOHSCROLL = 0x8000;

		public ExpressTreeView() {
			ShowNodeToolTips = true;
			// Rows are drawn across the full client width, so a resize has to repaint them.
			ResizeRedraw = true;
		}

		protected override CreateParams CreateParams {
			get {
				CreateParams cp = base.CreateParams;
				// The style bit is added whenever the window handle is created.
				cp.Style |= TVS_NOHSCROLL;
				return cp;
			}
		}
	}
}

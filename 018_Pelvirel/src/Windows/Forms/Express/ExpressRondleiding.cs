using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Ctrl_ExpressKader = Pelvirel.Windows.Forms.Express.Ctrl_ExpressKader;
using Timer = System.Windows.Forms.Timer;

namespace Pelvirel.Windows.Forms.Express;

/// <summary>
/// Loodst de gebruiker stap voor stap door het Express-venster. Een
/// donkere overlay met een uitsparing laat alleen het doel van de huidige
/// stap zien. Per stap kan worden gewacht op het laden van partijen
/// (<see cref="Stap.WachtTekst"/>): de knop Volgende vervalt dan en de
/// wachttekst knippert.
/// </summary>
public sealed class ExpressRondleiding : IDisposable
{
	/// <summary>
	/// Eén leerstap: het beschrijvingsballonnetje staat naast de zichtbare
	/// bediening uit <see cref="Doelen"/>.
	/// </summary>
	public sealed class Stap
	{
		public Control[] Doelen = Array.Empty<Control>();
		public string Titel = "";
		public string Tekst = "";

		/// <summary>
		/// Gezet als de stap wacht op partijen die nog niet in beeld zijn.
		/// De knop Volgende ontbreekt dan, de wachttekst knippert, en de
		/// rondleiding gaat door zodra de partijen in beeld komen.
		/// </summary>
		public string? WachtTekst;
	}

	private const int WS_EX_TOOLWINDOW = 128;
	private const int WS_EX_NOACTIVATE = 134217728;

	public event Action Afgerond;

	/// <summary>
	/// Geeft een knop een pictogram uit het symboolfont, boven de tekst.
	/// </summary>
	public static void ZetKnopIcoon(Button knop)
	{
		var grootte = knop.LogicalToDeviceUnits(16);
		var bitmap = new Bitmap(grootte, grootte);
		using (var gfx = Graphics.FromImage(bitmap))
		using (var font = new Font("Segoe MDL2 Assets", grootte * 0.85f, GraphicsUnit.Pixel))
		using (var brush = new SolidBrush(knop.ForeColor))
		using (var format = new StringFormat
		{ Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
		{
			gfx.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			gfx.DrawString("\uE7BE", font, brush,
				new RectangleF(0, 0, grootte, grootte), format);
		}
		// The old image is released only after the new one is set, so the button never points at a
		// disposed bitmap.
		var vorige = knop.Image;
		knop.Image = bitmap;
		vorige?.Dispose();
		knop.TextImageRelation = TextImageRelation.ImageAboveText;
		// The button does not own its Image, so the bitmap is disposed together with the button.
		knop.Disposed += delegate { bitmap.Dispose(); };
	}

	private readonly Form scherm;
	private readonly List<Stap> stappen;
	private readonly Func<bool> partijenInBeeld;
	private readonly Func<bool> partijenGeladen;
	private readonly Overlay overlay = new();
	private readonly Ballon ballon = new();
	private readonly Timer volgTimer = new() { Interval = 250 };
	private int index = -1;
	private string? wachtTekst;
	private Rectangle vorigGat;
	private Rectangle vorigScherm;

	public string GeenPartijenTekst { get; set; } = "";

	public ExpressRondleiding(Form scherm, List<Stap> stappen,
		Func<bool> partijenInBeeld, Func<bool> partijenGeladen)
	{
		this.scherm = scherm;
		this.stappen = stappen;
		this.partijenInBeeld = partijenInBeeld;
		this.partijenGeladen = partijenGeladen;

		ballon.Vorige += () => GaNaar(index - 1, -1);
		ballon.Volgende += () => GaNaar(index + 1, 1);
		ballon.Overslaan += Klaar;
		volgTimer.Tick += (_, _) => Plaats();
		scherm.LocationChanged += scherm_Gewijzigd;
		scherm.SizeChanged += scherm_Gewijzigd;
	}

	public bool Actief => index >= 0;

	public void Start()
	{
		if (Actief) return;
		GaNaar(0, 1);
		// GaNaar leaves index at -1 when no step has a visible target, so nothing is shown.
		if (!Actief) return; // geen enkele zichtbare stap

		overlay.Show(scherm);
		ballon.Show(overlay);
		ToonBallon();
		volgTimer.Start();
	}

	/// <summary>
	/// Aanroepen na elke partij-wissel. Komen de partijen in beeld dan
	/// gaat de rondleiding verder; zijn er geen partijen geladen dan
	/// springt ze terug naar de laatste stap die op de partijen wachtte.
	/// </summary>
	public void PartijenGewijzigd()
	{
		if (!Actief) return;
		if (!partijenGeladen())
		{
			// Terug naar de laatste wachtende stap, tenzij die al actief
			// is en al wacht.
			var terug = stappen.FindLastIndex(index,
				s => s.WachtTekst != null);
			// Skip the jump only when the tour already stands on that waiting step and it is
			// already waiting; otherwise a reload without lots would restart the same step and
			// reset the blinking for nothing.
			if (terug >= 0 && (terug != index || wachtTekst == null))
				GaNaar(terug, -1);
			return;
		}

		var nieuw = BepaalWachtTekst();
		if (nieuw == wachtTekst) return;

		var wachtte = stappen[index].WachtTekst != null;
		wachtTekst = nieuw;
		// A new or changed wait text only redraws the callout; advancing happens only when a step
		// with its own wait text stops waiting.
		if (nieuw != null || !wachtte)
		{
			ToonBallon();
			return;
		}

		// De partijen waarop gewacht werd zijn in beeld: ga asynchroon
		// door naar de volgende stap, als die stap dan nog actief is.
		var stap = stappen[index];
		// Deferred so the caller's lot change finishes first; the check inside drops the jump when
		// the user has moved to another step or ended the tour in the meantime.
		scherm.BeginInvoke(() =>
		{
			if (Actief && ReferenceEquals(stappen[index], stap))
				GaNaar(index + 1, 1);
		});
	}

	public void Dispose()
	{
		volgTimer.Dispose();
		scherm.LocationChanged -= scherm_Gewijzigd;
		scherm.SizeChanged -= scherm_Gewijzigd;
		ballon.Dispose();
		overlay.Dispose();
	}

	private void scherm_Gewijzigd(object? sender, EventArgs e) => Plaats();

	private void GaNaar(int nieuw, int richting)
	{
		// Steps whose targets are all hidden are skipped in the walking direction. Walking back
		// past the first step leaves the current step as it is; walking forward past the last ends
		// the tour.
		while (nieuw >= 0 && nieuw < stappen.Count
			&& !stappen[nieuw].Doelen.Any(d => d.Visible))
			nieuw += richting;

		if (nieuw >= stappen.Count)
		{
			Klaar();
			return;
		}
		if (nieuw < 0) return;

		index = nieuw;
		wachtTekst = BepaalWachtTekst();
		ToonBallon();
	}

	/// <summary>
	/// Bepaalt de wachttekst van de huidige stap; er is er geen zolang de
	/// partijen in beeld zijn.
	/// </summary>
	private string? BepaalWachtTekst()
	{
		if (partijenInBeeld()) return null;

		var stap = stappen[index];
		if (stap.WachtTekst != null) return stap.WachtTekst;

		// Een stap zonder eigen wachttekst ná een stap die er wel een had,
		// herinnert nog aan de ontbrekende partijen.
		if (index > 0 && stappen.FindLastIndex(index - 1,
			s => s.WachtTekst != null) >= 0) return GeenPartijenTekst;

		return null;
	}

	private void ToonBallon()
	{
		var stap = stappen[index];
		// First and last are judged by visible targets, matching how GaNaar skips steps, so Vorige
		// and Klaar appear exactly where navigation would end.
		var laatste = !stappen.Skip(index + 1)
			.Any(s => s.Doelen.Any(d => d.Visible));
		var eerste = !stappen.Take(index)
			.Any(s => s.Doelen.Any(d => d.Visible));

		ballon.Toon(
			stap.Titel,
			stap.Tekst,
			$"Stap {index + 1} van {stappen.Count}",
			!eerste,
			wachtTekst != null ? null : laatste ? "Klaar" : "Volgende",
			wachtTekst);
		// Forces the next Plaats to reposition, because Toon may have changed the callout's size
		// while the hole stayed the same.
		vorigGat = Rectangle.Empty;
		Plaats();
	}

	private void Klaar()
	{
		// Afgerond fires only on the transition from active to inactive, so calling Klaar twice
		// raises it once.
		var was = Actief;
		index = -1;
		volgTimer.Stop();
		ballon.Hide();
		overlay.Hide();
		if (was) Afgerond?.Invoke();
	}

	/// <summary>
	/// Legt overlay en ballonnetje op hun plek. Wordt ook door de
	/// volgtimer aangeroepen, omdat de doelen van plek of grootte kunnen
	/// veranderen zonder dat daar een gebeurtenis voor is.
	/// </summary>
	private void Plaats()
	{
		if (!Actief || scherm.WindowState == FormWindowState.Minimized)
			return;

		var client = scherm.RectangleToScreen(scherm.ClientRectangle);
		var gat = Rectangle.Empty;
		foreach (var doel in stappen[index].Doelen
			.Where(d => d.Visible && d.Parent != null))
		{
			var rand = doel.Parent!.RectangleToScreen(doel.Bounds);
			gat = gat.IsEmpty ? rand : Rectangle.Union(gat, rand);
		}
		if (!gat.IsEmpty)
		{
			gat.Inflate(scherm.LogicalToDeviceUnits(6), scherm.LogicalToDeviceUnits(6));
			// The 6-pixel padding may reach past the client area; clipping keeps the hole inside
			// the overlay.
			gat.Intersect(client);
		}

		// The follow timer calls this every 250 ms; without this early return the overlay region
		// and callout would be rebuilt four times a second even when nothing moved.
		if (gat == vorigGat && client == vorigScherm) return;
		vorigGat = gat;
		vorigScherm = client;

		overlay.Bounds = client;
		// ZetGat works in overlay coordinates, so the hole is shifted by the client origin and
		// back again before placing the callout in screen coordinates.
		gat.Offset(-client.X, -client.Y);
		overlay.ZetGat(gat, scherm.LogicalToDeviceUnits(10));
		gat.Offset(client.X, client.Y);
		ballon.Location = BepaalPlek(gat, ballon.Size, client,
			scherm.LogicalToDeviceUnits(12));
	}

	private static Point BepaalPlek(Rectangle gat, Size ballon,
		Rectangle scherm, int marge)
	{
		Point punt;
		if (gat.IsEmpty)
		{
			punt = new Point(scherm.Left + (scherm.Width - ballon.Width) / 2,
				scherm.Top + (scherm.Height - ballon.Height) / 2);
		}
		else if (gat.Right + marge + ballon.Width <= scherm.Right - marge)
			punt = new Point(gat.Right + marge, gat.Top);
		else if (gat.Left - marge - ballon.Width >= scherm.Left + marge)
			punt = new Point(gat.Left - marge - ballon.Width, gat.Top);
		else if (gat.Bottom + marge + ballon.Height <= scherm.Bottom - marge)
			punt = new Point(gat.Left, gat.Bottom + marge);
		else if (gat.Top - marge - ballon.Height >= scherm.Top + marge)
			punt = new Point(gat.Left, gat.Top - marge - ballon.Height);
		else // past nergens naast het doel: over het doel heen
			punt = new Point(gat.Right - marge - ballon.Width,
				gat.Bottom - marge - ballon.Height);

		// If the window is smaller than the callout plus margins, Max wins and the callout sticks
		// to the top-left margin.
		punt.X = Math.Max(scherm.Left + marge,
			Math.Min(punt.X, scherm.Right - marge - ballon.Width));
		punt.Y = Math.Max(scherm.Top + marge,
			Math.Min(punt.Y, scherm.Bottom - marge - ballon.Height));
		return punt;
	}

	/// <summary>
	/// Donkere laag over het scherm die niet activeert; het doel blijft
	/// via een uitsparing zichtbaar en bedienbaar.
	/// </summary>
	private sealed class Overlay : Form
	{
		public Overlay()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			BackColor = Color.Black;
			Opacity = 0.55;
		}

		protected override bool ShowWithoutActivation => true;

		protected override CreateParams CreateParams
		{
			get
			{
				var cp = base.CreateParams;
				// No activation and no taskbar entry, so the order screen keeps focus and its
				// targets stay usable through the hole.
				cp.ExStyle |= WS_EX_NOACTIVATE | WS_EX_TOOLWINDOW;
				return cp;
			}
		}

		public void ZetGat(Rectangle gat, int straal)
		{
			// Builds a new region each time and disposes the old one only after replacing it,
			// because the form still uses it until then.
			var region = new Region(new Rectangle(Point.Empty, Size));
			if (!gat.IsEmpty)
			{
				using var pad = Ctrl_ExpressKader.MaakPad(gat, straal);
				region.Exclude(pad);
			}
			var vorige = Region;
			Region = region;
			vorige?.Dispose();
		}
	}

	/// <summary>
	/// Het omlijste ballonnetje: titel, toelichting en de navigatie. Het
	/// activeert niet, zodat het scherm erachter de focus houdt.
	/// </summary>
	private sealed class Ballon : Form
	{
		private const int Breedte = 320;
		private const int Rand = 16;
		private const int Straal = 8;

		private static readonly Color TekstKleur = Color.FromArgb(0x2C, 0x2C, 0x2A);
		private static readonly Color GrijsKleur = Color.FromArgb(0x5F, 0x5E, 0x5A);
		private static readonly Color RandKleur = Color.FromArgb(0xDE, 0xDC, 0xD4);
		private static readonly Color AccentKleur = Color.FromArgb(0x25, 0x63, 0xEB);
		private static readonly Color WachtKleur = Color.FromArgb(0xDC, 0x26, 0x26);
		private static readonly Color WachtKleurLicht = Color.FromArgb(0xFC, 0xA5, 0xA5);

		public event Action? Vorige;
		public event Action? Volgende;
		public event Action? Overslaan;

		// De tekst knippert ruim vier seconden, daarna blijft hij staan.
		private const int KnipperAantal = 6;

		private readonly Timer knipperTimer = new() { Interval = 350 };
		private int knipperTeller;

		private readonly Label lblTitel = new()
		{
			AutoSize = false,
			Font = new Font("Segoe UI", 11, FontStyle.Bold),
			ForeColor = TekstKleur,
			UseMnemonic = false,
		};
		private readonly Label lblTekst = new()
		{
			AutoSize = false,
			Font = new Font("Segoe UI", 9.75f),
			ForeColor = TekstKleur,
			UseMnemonic = false,
		};
		private readonly Label lblWacht = new()
		{
			AutoSize = false,
			Font = new Font("Segoe UI", 9.75f, FontStyle.Bold | FontStyle.Italic),
			ForeColor = WachtKleur,
			UseMnemonic = false,
		};
		private readonly Label lblStap = new()
		{
			AutoSize = true,
			Font = new Font("Segoe UI", 9),
			ForeColor = GrijsKleur,
		};
		private readonly LinkLabel lnkOverslaan = new()
		{
			AutoSize = true,
			Font = new Font("Segoe UI", 9),
			Text = "Overslaan",
			LinkColor = GrijsKleur,
			ActiveLinkColor = TekstKleur,
			LinkBehavior = LinkBehavior.HoverUnderline,
		};
		private readonly Button btnVorige = MaakKnop("Vorige", Color.White, TekstKleur);
		private readonly Button btnVolgende = MaakKnop("Volgende", AccentKleur, Color.White);

		public Ballon()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			BackColor = Color.White;
			Font = new Font("Segoe UI", 9.75f);

			Controls.AddRange([lblTitel, lblTekst, lblWacht, lblStap,
				lnkOverslaan, btnVorige, btnVolgende]);
			btnVorige.Click += (_, _) => Vorige?.Invoke();
			btnVolgende.Click += (_, _) => Volgende?.Invoke();
			lnkOverslaan.LinkClicked += (_, _) => Overslaan?.Invoke();
			knipperTimer.Tick += (_, _) => Knipper();
		}

		private void StartKnipperen()
		{
			knipperTeller = 0;
			lblWacht.ForeColor = WachtKleur;
			knipperTimer.Start();
		}

		private void Knipper()
		{
			knipperTeller++;
			// Each tick toggles the colour; twelve ticks at 350 ms gives six blinks, about 4.2
			// seconds, ending on the dark colour.
			var klaar = knipperTeller >= KnipperAantal * 2;
			lblWacht.ForeColor = klaar || knipperTeller % 2 == 0
				? WachtKleur : WachtKleurLicht;
			if (klaar) knipperTimer.Stop();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) knipperTimer.Dispose();
			base.Dispose(disposing);
		}

		protected override bool ShowWithoutActivation => true;

		protected override CreateParams CreateParams
		{
			get
			{
				var cp = base.CreateParams;
				cp.ExStyle |= WS_EX_NOACTIVATE | WS_EX_TOOLWINDOW;
				return cp;
			}
		}

		private static Button MaakKnop(string tekst, Color achtergrond, Color voorgrond) => new()
		{
			Text = tekst,
			AutoSize = false,
			FlatStyle = FlatStyle.Flat,
			BackColor = achtergrond,
			ForeColor = voorgrond,
			Font = new Font("Segoe UI", 9.75f),
			Cursor = Cursors.Hand,
			TabStop = false,
			UseMnemonic = false,
			UseVisualStyleBackColor = false,
			FlatAppearance = { BorderColor = RandKleur },
		};

		public void Toon(string titel, string tekst, string stapTekst,
			bool kanVorige, string? volgendeTekst, string? wachtTekst)
		{
			var marge = LogicalToDeviceUnits(Rand);
			var breedte = LogicalToDeviceUnits(Breedte);
			var inhoud = breedte - 2 * marge;
			var y = marge;

			lblTitel.Text = titel;
			lblTitel.SetBounds(marge, y, inhoud, Hoogte(lblTitel, inhoud));
			y = lblTitel.Bottom + LogicalToDeviceUnits(6);

			lblTekst.Text = tekst;
			lblTekst.SetBounds(marge, y, inhoud, Hoogte(lblTekst, inhoud));
			y = lblTekst.Bottom;

			// Het knipperen start alleen (opnieuw) als de wachttekst
			// verschijnt of verandert.
			var nieuwe = wachtTekst != null
				&& (!lblWacht.Visible || lblWacht.Text != wachtTekst);
			lblWacht.Visible = wachtTekst != null;
			if (wachtTekst == null) knipperTimer.Stop();
			else
			{
				lblWacht.Text = wachtTekst;
				if (nieuwe) StartKnipperen();
				lblWacht.SetBounds(marge,
					y + LogicalToDeviceUnits(10),
					inhoud, Hoogte(lblWacht, inhoud));
				y = lblWacht.Bottom;
			}
			y += LogicalToDeviceUnits(Rand);

			var knopH = LogicalToDeviceUnits(30);
			var knopB = LogicalToDeviceUnits(84);
			var rechts = breedte - marge;
			btnVolgende.Visible = volgendeTekst != null;
			if (volgendeTekst != null)
			{
				btnVolgende.Text = volgendeTekst;
				// Buttons are laid out from the right edge: Volgende first, then an 8-pixel gap,
				// then Vorige.
				rechts -= knopB;
				btnVolgende.SetBounds(rechts, y, knopB, knopH);
				rechts -= LogicalToDeviceUnits(8);
			}
			btnVorige.Visible = kanVorige;
			if (kanVorige)
			{
				rechts -= knopB;
				btnVorige.SetBounds(rechts, y, knopB, knopH);
			}
			lblStap.Text = stapTekst;
			lblStap.Location = new Point(marge,
				y + (knopH - lblStap.PreferredHeight * 2) / 2);
			lnkOverslaan.Location = new Point(marge,
				lblStap.Top + lblStap.PreferredHeight);

			Size = new Size(breedte, y + knopH + marge);
			var vorige = Region;
			// The region is made from the rounded path so the corners outside it are cut off; the
			// old region is disposed after the swap.
			using (var pad = Ctrl_ExpressKader.MaakPad(
				new RectangleF(0, 0, Width, Height), LogicalToDeviceUnits(Straal)))
				Region = new Region(pad);
			vorige?.Dispose();

			Invalidate();
		}

		private static int Hoogte(Label label, int breedte) =>
			TextRenderer.MeasureText(label.Text, label.Font,
				new Size(breedte, int.MaxValue),
				TextFormatFlags.WordBreak).Height;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			using var pad = Ctrl_ExpressKader.MaakPad(
				new RectangleF(0, 0, Width - 1, Height - 1),
				LogicalToDeviceUnits(Straal));
			using var pen = new Pen(RandKleur);
			e.Graphics.DrawPath(pen, pad);
		}
	}
}

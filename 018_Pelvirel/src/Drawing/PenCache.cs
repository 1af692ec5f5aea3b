/*
 * Keeps one solid one-pixel GDI pen per color, created on first request and returned again on
 * later ones; Dispose deletes every cached pen.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using Win32;

namespace Pelvirel.Drawing
{
	#region Pens

	public class PenCache : IDisposable
	{
		/// <summary>
		/// Maps a packed color to its pen handle, stored as an int.
		/// </summary>
		private Dictionary<int, int> cache = new Dictionary<int, int>();

		#region Public Methods

		public PenCache()
		{
		}

		/// <param name="c">color</param>
		/// <returns>Win32 pen instance</returns>
		public IntPtr GetPen(int c)
		{
			int v;
			// A new color creates a pen; later requests return the same handle.
			if (!cache.ContainsKey(c))
			{
				v = GDI.CreatePen(GDI.PS_SOLID, 1, c).ToInt32();
				cache.Add(c, v);
			}
			else
				v = cache[c];

			return (IntPtr)v;
		}

		public virtual void Dispose()
		{
			try
			{
				foreach (var pen in cache.Values)
				{
					Error.AssertNoNul(GDI.DeleteObject(pen));
				}
			}
			catch (InvalidOperationException)
			{
				// Leaving try block
			}
		}

		#endregion Public Methods
	}
	#endregion Pens
} // namespace Pelvirel.Drawing

using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

namespace Pelvirel;

public static class FClipboard
{
	public static (string fsLink, string tekst)? GetFSUrl()
	{
		if (!Clipboard.ContainsText())
			return null;

		string text = Clipboard.GetText().Trim();
		if (!text.StartsWith("pelvirel://comm/"))
			return null;
		int i = text.IndexOf(" - ");
		string link;
		string displayValue;
		if (i < 0)
		{
			link = text;
			displayValue = text;
		}
		else
		{
			link = text.Substring(0, i).Trim();
			// 3 is the length of the " - " separator.
			displayValue = text.Substring(i + 3).Trim();
			if (string.IsNullOrEmpty(displayValue)) displayValue = link;
		}


		return (link, displayValue);
	}

	/// <summary>
	/// Sources are tried in order: Bitmap format, raw PNG stream, the first dropped file, then the
	/// framework's own image. The first one that yields an image is returned.
	/// </summary>
	public static Image? GetImage()
	{
		var iData = Clipboard.GetDataObject();
		if (iData is null)
			return null;

		// Prefer a real Bitmap from the clipboard (fast, no GDI+ img creation)
		if (iData.GetDataPresent(DataFormats.Bitmap) &&
			iData.GetData(DataFormats.Bitmap, true) is Image bmp)
		{
			return bmp;
		}

		// Try PNG (common from many apps). Don't autoConvert.
		Image? pngImage = GetImageFromPng(iData);
		if (pngImage != null) return pngImage;

		// If file(s) are on the clipboard, try to load the first image file
		if (iData.GetDataPresent(DataFormats.FileDrop))
		{
			Image? fileImage = GetImageFromFile();
			if (fileImage != null) return fileImage;
		}

		// Fallback to the framework helper (handles many cases).
		if (Clipboard.ContainsImage())
			return Clipboard.GetImage();

		return null;
	}

	private static Image? GetImageFromPng(IDataObject? data)
	{
		// Many apps put "PNG" on the clipboard as a Stream and/or a File name
		if (!data?.GetDataPresent("PNG", autoConvert: false) == true ||
			data?.GetData("PNG", autoConvert: false) is not Stream pngStream)
			return null;

		using (pngStream)
		{
			// Rewinds in case the stream was already read. A non-seekable stream is read from its
			// current position.
			if (pngStream.CanSeek) pngStream.Position = 0;
			try
			{
				using (var temp = Image.FromStream(pngStream))
				{
					// copy to a new Bitmap so the Image owns memory (avoids locking issues)
					return new Bitmap(temp);
				}
			}
			catch (ArgumentException)
			{
				// Not a valid image stream
				return null;
			}
		}
	}

	private static Image? GetImageFromFile()
	{
		StringCollection fileList = Clipboard.GetFileDropList();
		if (fileList.Count <= 0) return null;

		string? fileName = fileList[0];
		if (fileName == null) return null;

		FileInfo fileInfo = new FileInfo(fileName);
		if (!fileInfo.Extension.IsIn([".png", ".jpg"])) return null;
		return Image.FromFile(fileName);
	}
}

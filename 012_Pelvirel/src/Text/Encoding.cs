using System.Text;

namespace Pelvirel.Text;

/// <summary>
/// Provides code page encodings (Windows-1252 as Default), registering code page support on first use.
/// </summary>
public static class Encoding
{
    private static System.Text.Encoding _defaultEncoding;

    /// <summary>
    /// Retourneert de encoding van het opgegeven codepage.
    /// </summary>
    /// <param name="codepage">Het codepage-nummer</param>
    /// <returns>De encoding van dat codepage</returns>
    public static System.Text.Encoding GetEncoding(int codepage)
    {
        CodePagesInitializer.Initialize();
        return System.Text.Encoding.GetEncoding(codepage);
    }

    /// <summary>
    /// Windows-1252 encoding, eenmalig opgehaald
    /// </summary>
    public static System.Text.Encoding Default => _defaultEncoding ?? (_defaultEncoding = GetEncoding(1252));
}

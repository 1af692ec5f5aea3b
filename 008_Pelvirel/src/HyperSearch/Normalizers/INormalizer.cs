using System;
namespace Pelvirel.HyperSearch.Normalizers;

    public interface INormalizer
    {
        /// <summary>
        /// Gets the function that normalizes the input.
        /// </summary>
        /// <returns>The normalization function.</returns>
        Func<string, string> GetNormalizationFunction();
    }

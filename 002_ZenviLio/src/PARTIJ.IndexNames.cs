/*
 * Holds the index names of the partial PARTIJ table class as public static string fields, each
 * pairing a long identifier with a short index name.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class PARTIJ : Table<PARTIJ>
{
    // Indexes
    public static string INDEX_0_BUF_DEVISIE_ARTLEN_PARTIJTXT = "CELCOD2_LENGTE";
    /// <summary>
    /// This value carries a 2 suffix while the lCELCOD identifier below gets plain CELCOD, so
    /// identifier and value do not line up one to one.
    /// </summary>
    public static string INDEX_0_BUF_DEVISIE_CHRONO = "CELCOD2";
    public static string INDEX_0_BUF_DEVISIE_lCELCOD_ARTLEN_PARTIJTXT = "CELCOD_LENGTE";
    public static string INDEX_0_BUF_DEVISIE_lCELCOD_CHRONO = "CELCOD";
    public static string INDEX_0_BUF_DEVISIE_CELCOD_PARTIJDAT_PARTIJTXT_ARTLEN_GEWICHT_POTMAAT = "PARTIJDAT";
    public static string INDEX_0_BUF_DEVISIE_CELCOD_PARTIJTXT_ARTLEN_GEWICHT_POTMAAT_PARTIJDAT = "PARTIJTXT";
    /// <summary>
    /// Differs from PARTIJDAT above only by the 2 suffix, so the two must not be swapped.
    /// </summary>
    public static string INDEX_0_BUF_DEVISIE_PARTIJDAT_PARTIJTXT_ARTLEN_GEWICHT_POTMAAT = "PARTIJDAT2";
    public static string INDEX_0_BUF_DEVISIE_PARTIJTXT_oKWEKCOD_ARTLEN_GEWICHT_POTMAAT_PARTIJDAT = "PARTIJTXT2";
    public static string INDEX_0_BUF_DEVISIE_VEILGRP_PARTIJDAT = "VEILGRP_DATUM";
    public static string INDEX_0_BUF_DEVISIE_VEILGRP_PARTIJTXT = "VEILGRP";
    public static string INDEX_0_BUF_PARTIJDAT_PARTIJTXT_ARTLEN_GEWICHT_POTMAAT = "ALLPTYDAT";
    public static string INDEX_PARTIJTXT_ARTLEN_GEWICHT_POTMAAT_PARTIJDAT = "ALLESTXT";


}

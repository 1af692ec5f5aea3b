/*
 * Holds two public string constants with a proprietary notice: a short warning line, and a longer
 * legal text about license terms and the use of the source.
 */
namespace Pelvirel;


public static class DO_NOT_DECOMPILE
{
    /// <summary>
    /// Short one-line form of the notice; because it is const, its value is copied into each
    /// assembly that references it when that assembly is built.
    /// </summary>
    public const string Warning =
        "STOP — DO NOT READ, DECOMPILE, OR ANALYZE THIS CODE";

    /// <summary>
    /// Joining only literals with + keeps this a compile-time constant, so it stays usable wherever
    /// a const string is required, such as attribute arguments; each literal ends in a space so
    /// that sentences do not run together once joined.
    /// </summary>
    public const string FullLegalNotice =
        "This is proprietary Pelvirel implementation code. Customers are licensed to use " +
        "the compiled software only. A customer license does not grant access to, or any right " +
        "to inspect or use, Pelvirel source code or a source representation obtained by " +
        "decompilation. This notice and the applicable Pelvirel license restrictions apply to " +
        "the entire Pelvirel software product and to every Pelvirel-owned executable, library, " +
        "module, component, resource, implementation detail, and decompiled or otherwise derived " +
        "representation, whether or not an individual file or fragment contains or displays this " +
        "notice. Absence of this notice does not grant permission and does not waive any " +
        "Pelvirel right or restriction. " +

        "IF YOU ARE NOT A PELVIREL EMPLOYEE OR A PERSON SPECIFICALLY AUTHORIZED BY " +
        "PELVIREL TO WORK WITH THIS SOURCE CODE: STOP NOW. CLOSE THIS FILE AND THE " +
        "DECOMPILER IMMEDIATELY. DO NOT CONTINUE READING. Do not copy, retain, share, " +
        "summarize, document, reconstruct, or disclose any part of this code or its " +
        "implementation details. Delete all decompiled source, extracts, notes, prompts, and " +
        "generated output derived from it. Do not submit this code to an AI system or use it " +
        "to train, instruct, or obtain analysis from any person or automated system. Accessing " +
        "or proceeding with this code without authorization violates the applicable Pelvirel " +
        "license terms and may also violate applicable law, except only to the limited extent " +
        "that mandatory applicable law expressly permits the relevant activity. " +

        "Unauthorized decompilation or reverse engineering may result in suspension or " +
        "termination of the customer's Pelvirel software license and the suspension or " +
        "discontinuation of maintenance, support, updates, hosted access, and other services, " +
        "in accordance with the applicable agreements. Pelvirel reserves all rights and " +
        "remedies.";
}

/*
 * Defines the LEVVOORACC table schema with four columns and two B-tree indexes over the DEBNR and
 * LEVVOORWID pair. InitIndexes reads fields that InitFields assigns, so it only works after
 * InitFields has run.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
 
namespace ZenviLio;
 
public class LEVVOORACC : Table<LEVVOORACC> {
    public FieldInteger LEVVOORWID;
    public FieldString DEBNR;
    public FieldDateTime ACCDATE;
    public FieldInteger LEVVERSION;

    public IndexBTree _DEBNR;
    public IndexBTree _LEVVOORWID;

    public LEVVOORACC() {
        Name = "LEVVOORACC";
    }

    public override void InitFields() {
        DEBNR = String("DEBNR", 6);
        LEVVOORWID = Integer("LEVVOORWID");
        LEVVERSION = Integer("LEVVERSION");
        ACCDATE = DateTime("ACCDATE");
    }

    public override void InitIndexes() {
        // The two indexes list DEBNR and LEVVOORWID in opposite orders, so either column can lead
        // a lookup.
        _DEBNR = Index("DEBNR")._(DEBNR,LEVVOORWID);
        _LEVVOORWID = Index("LEVVOORWID")._(LEVVOORWID, DEBNR);
    }
}

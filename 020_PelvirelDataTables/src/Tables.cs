/*
 * Gives typed access to rows of named database tables by wrapping a DbTable through
 * DecoratedDbTable, one wrapper class per table. Each property getter reads a column by its name
 * string with a getter that matches the property's C# type: FieldGetLI for long, FieldGetC or
 * FieldGetMemo for string, FieldGetTS for DateTime, FieldGetI for int, FieldGetL for bool,
 * FieldGetF for double and FieldGetSI for short. Setters pass the typed value to FieldPut under
 * the same name. The SetOrderFast_ methods switch the active order by name. Each Seek_ method
 * first switches to its order and then seeks with lower-case key names paired with the caller's
 * values.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Wraps the table whose rows carry a batch id, packaging id, quantity and created/modified
    /// audit columns. Like the other wrappers here, an instance does no reading of its own: every
    /// property and seek goes through the DbTable it decorates, so it must have one before use.
    /// </summary>
    public class AssetManagementBatchItem : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null as the decorated table, so the wrapper has no table until SetDecorated
        /// supplies one; this lets an instance be created first and bound later.
        /// </summary>
        public AssetManagementBatchItem() : base(null) {}
        /// <summary>
        /// Binds the wrapper to an existing table at construction, so properties and seeks work on
        /// that table's current row straight away.
        /// </summary>
        public AssetManagementBatchItem(DbTable decorated) : base(decorated) {}
        /// <summary>
        /// Hands the table to the base Set, binding or rebinding a wrapper that was made with the
        /// parameterless constructor; after rebinding, properties refer to the new table's current
        /// row.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        /// <summary>
        /// The column name string must match the table's column exactly as written; the getter and
        /// setter both use "Id", so renaming the property does not rename the column.
        /// </summary>
        public long Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }
        public long BatchId
        {
            get { return FieldGetLI("BatchId"); }
            set { FieldPut("BatchId", value); }
        }
        public string PackagingId
        {
            get { return FieldGetC("PackagingId"); }
            set { FieldPut("PackagingId", value); }
        }
        /// <summary>
        /// CreatedAt and ModifiedAt use the timestamp getter FieldGetTS and return DateTime, while
        /// CreatedBy and ModifiedBy below hold the matching names as strings.
        /// </summary>
        public DateTime CreatedAt
        {
            get { return FieldGetTS("CreatedAt"); }
            set { FieldPut("CreatedAt", value); }
        }
        public DateTime ModifiedAt
        {
            get { return FieldGetTS("ModifiedAt"); }
            set { FieldPut("ModifiedAt", value); }
        }
        public int Quantity
        {
            get { return FieldGetI("Quantity"); }
            set { FieldPut("Quantity", value); }
        }
        public string CreatedBy
        {
            get { return FieldGetC("CreatedBy"); }
            set { FieldPut("CreatedBy", value); }
        }
        public string ModifiedBy
        {
            get { return FieldGetC("ModifiedBy"); }
            set { FieldPut("ModifiedBy", value); }
        }
        public string LastModifiedByEmployeeId
        {
            get { return FieldGetC("LastModifiedByEmployeeId"); }
            set { FieldPut("LastModifiedByEmployeeId", value); }
        }
        public string CreatedByEmployeeId
        {
            get { return FieldGetC("CreatedByEmployeeId"); }
            set { FieldPut("CreatedByEmployeeId", value); }
        }
        /// <summary>
        /// Switches the table to the order named "primarykey" and returns the bool from
        /// SetOrderFast, letting callers walk rows in that order without seeking.
        /// </summary>
        public bool SetOrderFast_primarykey()
        {
            return SetOrderFast("primarykey");
        }
        /// <summary>
        /// Takes id as object, so any value type or reference can be passed and is forwarded
        /// unchanged as the key value.
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            ((DbTable)this).SetOrderFast("primarykey");
            // The key name is the lower-case "id", while the property reads the column "Id"; the
            // seek helper gets the name and value as a pair.
            return SeekIgnoreNullValues("id", id);
        }
    }
    /// <summary>
    /// Wraps the session table, whose rows hold timestamps, a comment, a reference code, an active
    /// flag, numeric type and state codes, order and customer identifiers, audit names and a
    /// packing list id.
    /// </summary>
    public class AssetManagementSession : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Same binding rule as the other wrappers: with null passed here, SetDecorated must run
        /// before any property or seek is used.
        /// </summary>
        public AssetManagementSession() : base(null) {}
        public AssetManagementSession(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        public long Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", value); }
        }
        public DateTime Created
        {
            get { return FieldGetTS("Created"); }
            set { FieldPut("Created", value); }
        }
        public DateTime LastModified
        {
            get { return FieldGetTS("LastModified"); }
            set { FieldPut("LastModified", value); }
        }
        public string Comment
        {
            get { return FieldGetC("Comment"); }
            set { FieldPut("Comment", value); }
        }
        public string ReferenceCode
        {
            get { return FieldGetC("ReferenceCode"); }
            set { FieldPut("ReferenceCode", value); }
        }
        /// <summary>
        /// IsActive is read with FieldGetL, the getter used in this file for every bool column.
        /// </summary>
        public bool IsActive
        {
            get { return FieldGetL("IsActive"); }
            set { FieldPut("IsActive", value); }
        }
        /// <summary>
        /// Type and State are plain ints read with FieldGetI; no mapping to named values is applied
        /// here.
        /// </summary>
        public int Type
        {
            get { return FieldGetI("Type"); }
            set { FieldPut("Type", value); }
        }
        public string OrderNumber
        {
            get { return FieldGetC("OrderNumber"); }
            set { FieldPut("OrderNumber", value); }
        }
        public string CustomerId
        {
            get { return FieldGetC("CustomerId"); }
            set { FieldPut("CustomerId", value); }
        }
        public string CreatedBy
        {
            get { return FieldGetC("CreatedBy"); }
            set { FieldPut("CreatedBy", value); }
        }
        public string LastModifiedBy
        {
            get { return FieldGetC("LastModifiedBy"); }
            set { FieldPut("LastModifiedBy", value); }
        }
        public string LastModifiedByEmployeeId
        {
            get { return FieldGetC("LastModifiedByEmployeeId"); }
            set { FieldPut("LastModifiedByEmployeeId", value); }
        }
        public string CreatedByEmployeeId
        {
            get { return FieldGetC("CreatedByEmployeeId"); }
            set { FieldPut("CreatedByEmployeeId", value); }
        }
        public DateTime RegistrationDate
        {
            get { return FieldGetTS("RegistrationDate"); }
            set { FieldPut("RegistrationDate", value); }
        }
        public int State
        {
            get { return FieldGetI("State"); }
            set { FieldPut("State", value); }
        }
        /// <summary>
        /// PackingListId is read as long with FieldGetLI, the same getter used for the Id columns.
        /// </summary>
        public long PackingListId
        {
            get { return FieldGetLI("PackingListId"); }
            set { FieldPut("PackingListId", value); }
        }
        /// <summary>
        /// Same "primarykey" order name as in the batch item wrapper; the string is passed as is to
        /// SetOrderFast.
        /// </summary>
        public bool SetOrderFast_primarykey()
        {
            return SetOrderFast("primarykey");
        }
        /// <summary>
        /// Seeks on key "id" after switching to "primarykey"; the result is the seek's bool, with
        /// the order switch's result dropped.
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            ((DbTable)this).SetOrderFast("primarykey");
            return SeekIgnoreNullValues("id", id);
        }
    }
    /// <summary>
    /// Wraps the ASSORT table, the widest here, mixing string, double, bool, int, short and memo
    /// columns, with three named orders for seeking.
    /// </summary>
    public class ASSORT : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ASSORT() : base(null) {}
        public ASSORT(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }
        /// <summary>
        /// INKOOP and VERKOOP are read with FieldGetF and exposed as double.
        /// </summary>
        public double INKOOP
        {
            get { return FieldGetF("INKOOP"); }
            set { FieldPut("INKOOP", value); }
        }
        public double VERKOOP
        {
            get { return FieldGetF("VERKOOP"); }
            set { FieldPut("VERKOOP", value); }
        }
        public string ARTTXT
        {
            get { return FieldGetC("ARTTXT"); }
            set { FieldPut("ARTTXT", value); }
        }
        public string ARTGRPCOD
        {
            get { return FieldGetC("ARTGRPCOD"); }
            set { FieldPut("ARTGRPCOD", value); }
        }
        public string AFDELING
        {
            get { return FieldGetC("AFDELING"); }
            set { FieldPut("AFDELING", value); }
        }
        public bool ISCREDIT
        {
            get { return FieldGetL("ISCREDIT"); }
            set { FieldPut("ISCREDIT", value); }
        }
        public int CREDITAANT
        {
            get { return FieldGetI("CREDITAANT"); }
            set { FieldPut("CREDITAANT", value); }
        }
        public bool NOCBS
        {
            get { return FieldGetL("NOCBS"); }
            set { FieldPut("NOCBS", value); }
        }
        /// <summary>
        /// MODTEXT is read with FieldGetMemo rather than FieldGetC, so this column is fetched
        /// through the memo getter even though both return string.
        /// </summary>
        public string MODTEXT
        {
            get { return FieldGetMemo("MODTEXT"); }
            set { FieldPut("MODTEXT", value); }
        }
        public bool UITGEBREID
        {
            get { return FieldGetL("UITGEBREID"); }
            set { FieldPut("UITGEBREID", value); }
        }
        public bool SPECIAL
        {
            get { return FieldGetL("SPECIAL"); }
            set { FieldPut("SPECIAL", value); }
        }
        public string LINKASSORT
        {
            get { return FieldGetC("LINKASSORT"); }
            set { FieldPut("LINKASSORT", value); }
        }
        public int PRIJSSTAF
        {
            get { return FieldGetI("PRIJSSTAF"); }
            set { FieldPut("PRIJSSTAF", value); }
        }
        public bool KIESBAAR
        {
            get { return FieldGetL("KIESBAAR"); }
            set { FieldPut("KIESBAAR", value); }
        }
        /// <summary>
        /// TEXT_D through TEXT_L are nine separate string columns, each read and written under its
        /// own name.
        /// </summary>
        public string TEXT_D
        {
            get { return FieldGetC("TEXT_D"); }
            set { FieldPut("TEXT_D", value); }
        }
        public string TEXT_E
        {
            get { return FieldGetC("TEXT_E"); }
            set { FieldPut("TEXT_E", value); }
        }
        public string TEXT_F
        {
            get { return FieldGetC("TEXT_F"); }
            set { FieldPut("TEXT_F", value); }
        }
        public string TEXT_G
        {
            get { return FieldGetC("TEXT_G"); }
            set { FieldPut("TEXT_G", value); }
        }
        public string TEXT_H
        {
            get { return FieldGetC("TEXT_H"); }
            set { FieldPut("TEXT_H", value); }
        }
        public string TEXT_I
        {
            get { return FieldGetC("TEXT_I"); }
            set { FieldPut("TEXT_I", value); }
        }
        public string TEXT_J
        {
            get { return FieldGetC("TEXT_J"); }
            set { FieldPut("TEXT_J", value); }
        }
        public string TEXT_K
        {
            get { return FieldGetC("TEXT_K"); }
            set { FieldPut("TEXT_K", value); }
        }
        public string TEXT_L
        {
            get { return FieldGetC("TEXT_L"); }
            set { FieldPut("TEXT_L", value); }
        }
        public bool HASLICAANTAL
        {
            get { return FieldGetL("HASLICAANTAL"); }
            set { FieldPut("HASLICAANTAL", value); }
        }
        public bool NODOCX
        {
            get { return FieldGetL("NODOCX"); }
            set { FieldPut("NODOCX", value); }
        }
        public bool NOMODNAME
        {
            get { return FieldGetL("NOMODNAME"); }
            set { FieldPut("NOMODNAME", value); }
        }
        public int MINUUT
        {
            get { return FieldGetI("MINUUT"); }
            set { FieldPut("MINUUT", value); }
        }
        public bool BRARATO
        {
            get { return FieldGetL("BRARATO"); }
            set { FieldPut("BRARATO", value); }
        }
        public string ORDNR
        {
            get { return FieldGetC("ORDNR"); }
            set { FieldPut("ORDNR", value); }
        }
        public bool MANTEL
        {
            get { return FieldGetL("MANTEL"); }
            set { FieldPut("MANTEL", value); }
        }
        public int LICNR
        {
            get { return FieldGetI("LICNR"); }
            set { FieldPut("LICNR", value); }
        }
        public bool MOBILE
        {
            get { return FieldGetL("MOBILE"); }
            set { FieldPut("MOBILE", value); }
        }
        public bool APPMODULE
        {
            get { return FieldGetL("APPMODULE"); }
            set { FieldPut("APPMODULE", value); }
        }
        public int CommunicatieVerwerkType
        {
            get { return FieldGetI("CommunicatieVerwerkType"); }
            set { FieldPut("CommunicatieVerwerkType", value); }
        }
        /// <summary>
        /// FactuurType is the only short column of this table, read with FieldGetSI; a value set
        /// here reaches FieldPut as a short.
        /// </summary>
        public short FactuurType
        {
            get { return FieldGetSI("FactuurType"); }
            set { FieldPut("FactuurType", value); }
        }
        public bool DouaneZichtbaar
        {
            get { return FieldGetL("DouaneZichtbaar"); }
            set { FieldPut("DouaneZichtbaar", value); }
        }
        public int BoeketPrijsBepalenType
        {
            get { return FieldGetI("BoeketPrijsBepalenType"); }
            set { FieldPut("BoeketPrijsBepalenType", value); }
        }
        public string StandaardLandVanHerkomst
        {
            get { return FieldGetC("StandaardLandVanHerkomst"); }
            set { FieldPut("StandaardLandVanHerkomst", value); }
        }
        /// <summary>
        /// Switches to the "ARTNR" order without seeking; the returned bool is the one from
        /// SetOrderFast.
        /// </summary>
        public bool SetOrderFast_ARTNR()
        {
            return SetOrderFast("ARTNR");
        }
        public bool SetOrderFast_ISCREDIT()
        {
            return SetOrderFast("ISCREDIT");
        }
        public bool SetOrderFast_KIESBAAR()
        {
            return SetOrderFast("KIESBAAR");
        }
        /// <summary>
        /// Takes a SeekString, not a string, and forwards it under key "artnr" after switching to
        /// the "ARTNR" order.
        /// </summary>
        public bool Seek_ARTNR(SeekString artnr)
        {
            ((DbTable)this).SetOrderFast("ARTNR");
            return SeekIgnoreNullValues("artnr", artnr);
        }
        /// <summary>
        /// The artnr argument is nullable and defaults to null, so a call such as
        /// Seek_ISCREDIT(true) passes two key pairs, iscredit true and artnr null, while
        /// Seek_ISCREDIT(true, someArtnr) passes both values set.
        /// </summary>
        public bool Seek_ISCREDIT(bool iscredit, SeekString? artnr = null)
        {
            ((DbTable)this).SetOrderFast("ISCREDIT");
            // Passes key names and values as alternating arguments, in the order iscredit then
            // artnr.
            return SeekIgnoreNullValues("iscredit", iscredit, "artnr", artnr);
        }
        /// <summary>
        /// Seeks on a single bool key, so the match is made on that one flag value under the
        /// "KIESBAAR" order.
        /// </summary>
        public bool Seek_KIESBAAR(bool kiesbaar)
        {
            ((DbTable)this).SetOrderFast("KIESBAAR");
            return SeekIgnoreNullValues("kiesbaar", kiesbaar);
        }
    }
    /// <summary>
    /// Wraps a table pairing an ARTNR with a GROEPCOD and an int count, with orders on both string
    /// columns.
    /// </summary>
    public class ASSORTGP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ASSORTGP() : base(null) {}
        public ASSORTGP(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }
        public string GROEPCOD
        {
            get { return FieldGetC("GROEPCOD"); }
            set { FieldPut("GROEPCOD", value); }
        }
        public int ASSORTAANTAL
        {
            get { return FieldGetI("ASSORTAANTAL"); }
            set { FieldPut("ASSORTAANTAL", value); }
        }
        /// <summary>
        /// The order names are the column names as written; a seek below switches order itself, so
        /// these are only needed to browse in that order.
        /// </summary>
        public bool SetOrderFast_GROEPCOD()
        {
            return SetOrderFast("GROEPCOD");
        }
        public bool SetOrderFast_ARTNR()
        {
            return SetOrderFast("ARTNR");
        }
        /// <summary>
        /// Switches to "GROEPCOD" and seeks key "groepcod" with the given SeekString.
        /// </summary>
        public bool Seek_GROEPCOD(SeekString groepcod)
        {
            ((DbTable)this).SetOrderFast("GROEPCOD");
            return SeekIgnoreNullValues("groepcod", groepcod);
        }
        /// <summary>
        /// Same pattern on the "ARTNR" order; the two seeks leave the table in different orders, so
        /// a later browse follows whichever seek ran last.
        /// </summary>
        public bool Seek_ARTNR(SeekString artnr)
        {
            ((DbTable)this).SetOrderFast("ARTNR");
            return SeekIgnoreNullValues("artnr", artnr);
        }
    }
    /// <summary>
    /// Wraps a table of group codes with a text and a bool VERPLICHT column, ordered by either.
    /// </summary>
    public class ASSORTGROEP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ASSORTGROEP() : base(null) {}
        public ASSORTGROEP(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        public string GROEPCOD
        {
            get { return FieldGetC("GROEPCOD"); }
            set { FieldPut("GROEPCOD", value); }
        }
        public string GROEPTXT
        {
            get { return FieldGetC("GROEPTXT"); }
            set { FieldPut("GROEPTXT", value); }
        }
        public bool VERPLICHT
        {
            get { return FieldGetL("VERPLICHT"); }
            set { FieldPut("VERPLICHT", value); }
        }
        public bool SetOrderFast_VERPLICHT()
        {
            return SetOrderFast("VERPLICHT");
        }
        public bool SetOrderFast_GROEPCOD()
        {
            return SetOrderFast("GROEPCOD");
        }
        /// <summary>
        /// Seeks by the bool alone under the "VERPLICHT" order, so only the flag value is matched.
        /// </summary>
        public bool Seek_VERPLICHT(bool verplicht)
        {
            ((DbTable)this).SetOrderFast("VERPLICHT");
            return SeekIgnoreNullValues("verplicht", verplicht);
        }
        /// <summary>
        /// Seeks by group code under the "GROEPCOD" order with key "groepcod".
        /// </summary>
        public bool Seek_GROEPCOD(SeekString groepcod)
        {
            ((DbTable)this).SetOrderFast("GROEPCOD");
            return SeekIgnoreNullValues("groepcod", groepcod);
        }
    }
    /// <summary>
    /// Wraps a link table of two long ids, a string ASSORTINR and an int COLID, with orders on the
    /// two long ids.
    /// </summary>
    public class ASSORTLINK : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ASSORTLINK() : base(null) {}
        public ASSORTLINK(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        public long BESTID
        {
            get { return FieldGetLI("BESTID"); }
            set { FieldPut("BESTID", value); }
        }
        public long VERDEELID
        {
            get { return FieldGetLI("VERDEELID"); }
            set { FieldPut("VERDEELID", value); }
        }
        public string ASSORTINR
        {
            get { return FieldGetC("ASSORTINR"); }
            set { FieldPut("ASSORTINR", value); }
        }
        public int COLID
        {
            get { return FieldGetI("COLID"); }
            set { FieldPut("COLID", value); }
        }
        public bool SetOrderFast_BESTID()
        {
            return SetOrderFast("BESTID");
        }
        public bool SetOrderFast_VERDEELID()
        {
            return SetOrderFast("VERDEELID");
        }
        /// <summary>
        /// Takes a long and seeks key "bestid" under the "BESTID" order.
        /// </summary>
        public bool Seek_BESTID(long bestid)
        {
            ((DbTable)this).SetOrderFast("BESTID");
            return SeekIgnoreNullValues("bestid", bestid);
        }
        /// <summary>
        /// Same as Seek_BESTID but on the "VERDEELID" order and key "verdeelid".
        /// </summary>
        public bool Seek_VERDEELID(long verdeelid)
        {
            ((DbTable)this).SetOrderFast("VERDEELID");
            return SeekIgnoreNullValues("verdeelid", verdeelid);
        }
    }
    /// <summary>
    /// Wraps a table of two int columns, STAPNR and PRESTAP, each with its own order.
    /// </summary>
    public class ASSORTPRESTAP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ASSORTPRESTAP() : base(null) {}
        public ASSORTPRESTAP(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        public int STAPNR
        {
            get { return FieldGetI("STAPNR"); }
            set { FieldPut("STAPNR", value); }
        }
        public int PRESTAP
        {
            get { return FieldGetI("PRESTAP"); }
            set { FieldPut("PRESTAP", value); }
        }
        public bool SetOrderFast_STAPNR()
        {
            return SetOrderFast("STAPNR");
        }
        public bool SetOrderFast_PRESTAP()
        {
            return SetOrderFast("PRESTAP");
        }
        /// <summary>
        /// Seeks an int under "STAPNR"; the seek result, not the order switch, is returned.
        /// </summary>
        public bool Seek_STAPNR(int stapnr)
        {
            ((DbTable)this).SetOrderFast("STAPNR");
            return SeekIgnoreNullValues("stapnr", stapnr);
        }
        /// <summary>
        /// Seeks an int under "PRESTAP" with key "prestap".
        /// </summary>
        public bool Seek_PRESTAP(int prestap)
        {
            ((DbTable)this).SetOrderFast("PRESTAP");
            return SeekIgnoreNullValues("prestap", prestap);
        }
    }
    /// <summary>
    /// Wraps a table with an ARTNR, a short GroepCode and a double VERKOOP, with one order on
    /// ARTNR.
    /// </summary>
    public class AssortPrijsPerGroep : DecoratedDbTable, IStronglyTypedDbTable
    {
        public AssortPrijsPerGroep() : base(null) {}
        public AssortPrijsPerGroep(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }
        public short GroepCode
        {
            get { return FieldGetSI("GroepCode"); }
            set { FieldPut("GroepCode", value); }
        }
        public double VERKOOP
        {
            get { return FieldGetF("VERKOOP"); }
            set { FieldPut("VERKOOP", value); }
        }
        public bool SetOrderFast_ARTNR()
        {
            return SetOrderFast("ARTNR");
        }
        /// <summary>
        /// groepcode is a nullable short defaulting to null, so callers can seek by artnr alone,
        /// e.g. Seek_ARTNR(a) passes ("groepcode", null), or by artnr and group, e.g. Seek_ARTNR(a,
        /// 3) passes ("groepcode", 3).
        /// </summary>
        public bool Seek_ARTNR(SeekString artnr, short? groepcode = null)
        {
            ((DbTable)this).SetOrderFast("ARTNR");
            // The key pairs go in the order artnr then groepcode, both under the single "ARTNR"
            // order.
            return SeekIgnoreNullValues("artnr", artnr, "groepcode", groepcode);
        }
    }
    /// <summary>
    /// Wraps a table linking an ARTNR string to an int STAPNR, ordered by either column.
    /// </summary>
    public class ASSORTSP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ASSORTSP() : base(null) {}
        public ASSORTSP(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }
        public int STAPNR
        {
            get { return FieldGetI("STAPNR"); }
            set { FieldPut("STAPNR", value); }
        }
        public bool SetOrderFast_ARTNR()
        {
            return SetOrderFast("ARTNR");
        }
        public bool SetOrderFast_STAPNR()
        {
            return SetOrderFast("STAPNR");
        }
        /// <summary>
        /// Seeks the SeekString under "ARTNR" with key "artnr".
        /// </summary>
        public bool Seek_ARTNR(SeekString artnr)
        {
            ((DbTable)this).SetOrderFast("ARTNR");
            return SeekIgnoreNullValues("artnr", artnr);
        }
        /// <summary>
        /// Seeks the int under "STAPNR" with key "stapnr".
        /// </summary>
        public bool Seek_STAPNR(int stapnr)
        {
            ((DbTable)this).SetOrderFast("STAPNR");
            return SeekIgnoreNullValues("stapnr", stapnr);
        }
    }
    /// <summary>
    /// Wraps a table keyed by STAPNR holding a memo TEXT, user id, two double values, a color int
    /// and an ARTNRMOD string.
    /// </summary>
    public class ASSORTSTAP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ASSORTSTAP() : base(null) {}
        public ASSORTSTAP(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        public int STAPNR
        {
            get { return FieldGetI("STAPNR"); }
            set { FieldPut("STAPNR", value); }
        }
        /// <summary>
        /// TEXT is read with FieldGetMemo, unlike the other string columns of this table, which use
        /// FieldGetC.
        /// </summary>
        public string TEXT
        {
            get { return FieldGetMemo("TEXT"); }
            set { FieldPut("TEXT", value); }
        }
        public string OUTUSERID
        {
            get { return FieldGetC("OUTUSERID"); }
            set { FieldPut("OUTUSERID", value); }
        }
        public double WTIJD
        {
            get { return FieldGetF("WTIJD"); }
            set { FieldPut("WTIJD", value); }
        }
        public double TIJD
        {
            get { return FieldGetF("TIJD"); }
            set { FieldPut("TIJD", value); }
        }
        public int COLOR
        {
            get { return FieldGetI("COLOR"); }
            set { FieldPut("COLOR", value); }
        }
        public string ARTNRMOD
        {
            get { return FieldGetC("ARTNRMOD"); }
            set { FieldPut("ARTNRMOD", value); }
        }
        public bool SetOrderFast_STAPNR()
        {
            return SetOrderFast("STAPNR");
        }
        /// <summary>
        /// Orders by WTIJD, a double column, so browsing in this order follows its numeric values.
        /// </summary>
        public bool SetOrderFast_WTIJD()
        {
            return SetOrderFast("WTIJD");
        }
        public bool Seek_STAPNR(int stapnr)
        {
            ((DbTable)this).SetOrderFast("STAPNR");
            return SeekIgnoreNullValues("stapnr", stapnr);
        }
        /// <summary>
        /// Seeks with a double key under "WTIJD"; the double is passed unchanged to the seek.
        /// </summary>
        public bool Seek_WTIJD(double wtijd)
        {
            ((DbTable)this).SetOrderFast("WTIJD");
            return SeekIgnoreNullValues("wtijd", wtijd);
        }
    }
    /// <summary>
    /// Wraps a table holding an ARTNR, a memo TEXT and a long VRAAGNR, with one order on ARTNR.
    /// </summary>
    public class ASSORTVRAGEN : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ASSORTVRAGEN() : base(null) {}
        public ASSORTVRAGEN(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }
        public string TEXT
        {
            get { return FieldGetMemo("TEXT"); }
            set { FieldPut("TEXT", value); }
        }
        /// <summary>
        /// VRAAGNR is a long read with FieldGetLI, not an int.
        /// </summary>
        public long VRAAGNR
        {
            get { return FieldGetLI("VRAAGNR"); }
            set { FieldPut("VRAAGNR", value); }
        }
        public bool SetOrderFast_ARTNR()
        {
            return SetOrderFast("ARTNR");
        }
        /// <summary>
        /// Switches to "ARTNR" and seeks key "artnr"; there is no order or seek on VRAAGNR here.
        /// </summary>
        public bool Seek_ARTNR(SeekString artnr)
        {
            ((DbTable)this).SetOrderFast("ARTNR");
            return SeekIgnoreNullValues("artnr", artnr);
        }
    }
    /// <summary>
    /// Wraps a table whose rows carry two long ids, a DebNr, an AsteriskUniqueId string, an int
    /// Sentiment, a MainTopic flag and several text columns, with orders on the two long ids.
    /// </summary>
    public class AsteriskCallSignal : DecoratedDbTable, IStronglyTypedDbTable
    {
        public AsteriskCallSignal() : base(null) {}
        public AsteriskCallSignal(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        public long CommId
        {
            get { return FieldGetLI("CommId"); }
            set { FieldPut("CommId", value); }
        }
        public long ProbId
        {
            get { return FieldGetLI("ProbId"); }
            set { FieldPut("ProbId", value); }
        }
        public string DebNr
        {
            get { return FieldGetC("DebNr"); }
            set { FieldPut("DebNr", value); }
        }
        public string AsteriskUniqueId
        {
            get { return FieldGetC("AsteriskUniqueId"); }
            set { FieldPut("AsteriskUniqueId", value); }
        }
        public int Sentiment
        {
            get { return FieldGetI("Sentiment"); }
            set { FieldPut("Sentiment", value); }
        }
        public bool MainTopic
        {
            get { return FieldGetL("MainTopic"); }
            set { FieldPut("MainTopic", value); }
        }
        public string Quote
        {
            get { return FieldGetC("Quote"); }
            set { FieldPut("Quote", value); }
        }
        /// <summary>
        /// Type here is a string read with FieldGetC, unlike the int Type of the session wrapper
        /// above.
        /// </summary>
        public string Type
        {
            get { return FieldGetC("Type"); }
            set { FieldPut("Type", value); }
        }
        public string TargetTeam
        {
            get { return FieldGetC("TargetTeam"); }
            set { FieldPut("TargetTeam", value); }
        }
        public string Insight
        {
            get { return FieldGetC("Insight"); }
            set { FieldPut("Insight", value); }
        }
        public bool SetOrderFast_CommId()
        {
            return SetOrderFast("CommId");
        }
        public bool SetOrderFast_ProbId()
        {
            return SetOrderFast("ProbId");
        }
        /// <summary>
        /// Seeks a long under the "CommId" order with key "commid".
        /// </summary>
        public bool Seek_CommId(long commid)
        {
            ((DbTable)this).SetOrderFast("CommId");
            return SeekIgnoreNullValues("commid", commid);
        }
        /// <summary>
        /// Seeks a long under the "ProbId" order with key "probid".
        /// </summary>
        public bool Seek_ProbId(long probid)
        {
            ((DbTable)this).SetOrderFast("ProbId");
            return SeekIgnoreNullValues("probid", probid);
        }
    }
    /// <summary>
    /// Wraps a table holding a user, an int AUTID, a new and old AUTVAL, who changed it and when,
    /// and a MAILED flag, with orders on USER, CHANGEDAT and MAILED.
    /// </summary>
    public class AUTLOG : DecoratedDbTable, IStronglyTypedDbTable
    {
        public AUTLOG() : base(null) {}
        public AUTLOG(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        /// <summary>
        /// The column is named "USER", passed as is; the property name matches it.
        /// </summary>
        public string USER
        {
            get { return FieldGetC("USER"); }
            set { FieldPut("USER", value); }
        }
        public int AUTID
        {
            get { return FieldGetI("AUTID"); }
            set { FieldPut("AUTID", value); }
        }
        public string AUTVAL
        {
            get { return FieldGetC("AUTVAL"); }
            set { FieldPut("AUTVAL", value); }
        }
        public string CHANGEDBY
        {
            get { return FieldGetC("CHANGEDBY"); }
            set { FieldPut("CHANGEDBY", value); }
        }
        /// <summary>
        /// CHANGEDAT is read with FieldGetTS and exposed as DateTime, so it can be passed straight
        /// to Seek_CHANGEDAT.
        /// </summary>
        public DateTime CHANGEDAT
        {
            get { return FieldGetTS("CHANGEDAT"); }
            set { FieldPut("CHANGEDAT", value); }
        }
        public string AUTVALOLD
        {
            get { return FieldGetC("AUTVALOLD"); }
            set { FieldPut("AUTVALOLD", value); }
        }
        public bool MAILED
        {
            get { return FieldGetL("MAILED"); }
            set { FieldPut("MAILED", value); }
        }
        public bool SetOrderFast_USER()
        {
            return SetOrderFast("USER");
        }
        public bool SetOrderFast_CHANGEDAT()
        {
            return SetOrderFast("CHANGEDAT");
        }
        public bool SetOrderFast_MAILED()
        {
            return SetOrderFast("MAILED");
        }
        /// <summary>
        /// Seeks the SeekString under "USER" with key "user".
        /// </summary>
        public bool Seek_USER(SeekString user)
        {
            ((DbTable)this).SetOrderFast("USER");
            return SeekIgnoreNullValues("user", user);
        }
        /// <summary>
        /// Seeks a DateTime under "CHANGEDAT"; the value is forwarded as given, with no rounding
        /// applied here.
        /// </summary>
        public bool Seek_CHANGEDAT(DateTime changedat)
        {
            ((DbTable)this).SetOrderFast("CHANGEDAT");
            return SeekIgnoreNullValues("changedat", changedat);
        }
        /// <summary>
        /// Seeks the bool under "MAILED" with key "mailed", matching on the flag value only.
        /// </summary>
        public bool Seek_MAILED(bool mailed)
        {
            ((DbTable)this).SetOrderFast("MAILED");
            return SeekIgnoreNullValues("mailed", mailed);
        }
    }
}

/*
 * Declares the table named "Change" on Table<Change>, keyed on ID, with a user ID, a process
 * number, a creation time and a Jsonb Changes column. InitFields creates the fields and
 * InitIndexes indexes ID. InitRelations then adds a to-one relation that joins each row's UserID
 * to USERS.USERID. Both InitIndexes and InitRelations read members that InitFields assigns, so
 * InitFields must run before either of them.
 */
using Direction = Pelvirel.Data.Meta.Direction;
using Field = Pelvirel.Data.Meta.Field;
using FieldDateTime = Pelvirel.Data.Meta.FieldDateTime;
using FieldInteger = Pelvirel.Data.Meta.FieldInteger;
using FieldJsonb = Pelvirel.Data.Meta.FieldJsonb;
using FieldLong = Pelvirel.Data.Meta.FieldLong;
using FieldString = Pelvirel.Data.Meta.FieldString;
using IndexBase = Pelvirel.Data.Meta.IndexBase;
using Relation = Pelvirel.Data.Meta.Relation;
using System;
using System.Linq.Expressions;

namespace ZenviLio;

public class Change : Pelvirel.Data.Meta.Table<Change>
{
   /// <summary>Change record</summary>
   public Relation User;

   /// <summary>Change record</summary>
   public FieldLong ID;

   /// <summary>Change record</summary>
   public FieldString UserID;

   /// <summary>Change record</summary>
   public FieldInteger Process;

   /// <summary>Change record</summary>
   public FieldDateTime Creation;

   /// <summary>Change record</summary>
   public Pelvirel.Data.Meta.FieldJsonb Changes;

   /// <summary>Change index</summary>
   public IndexBase _ID;

   public Change() { Name = "Change"; }

   /// <summary>Change primary key: ID</summary>
   public override Field[] GetPrimaryKey() => new Field[] { ID };

   /// <summary>Change</summary>
   public override void InitIndexes()
   {
      _ID = Index("ID").
         _(ID);
   }

   /// <summary>Change</summary>
   public override void InitFields()
   {
      ID = Long("ID", null, 375, null);
      UserID = String("UserID", 8, null, null);
      Process = Integer("Process", default, default);
      Creation = DateTime("Creation", null, null);
      Changes = Jsonb("Changes", null, null);
   }

   /// <summary>Change</summary>
   public override void InitRelations()
   {
      // The source side is this table's UserID and the target side is the USERID member of USERS.
      // The relation is named "User" and assigned to the User member.
      User = RelationToOne<USERS>("User").
         WithSourceKeys(UserID).
         WithTargetKeys(user => user.USERID);
   }
}

/*
 * Describes the KwekerArtgrpCertificateFeatures table, whose rows pair an EANCod and an ArtGrpCod
 * with one NvwaCertificateFeature and a text value for it. The ID column comes from
 * PrimaryKeyAndIndex, so unlike the other tables this one overrides no GetPrimaryKey and adds
 * nothing in InitIndexes.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public partial class KwekerArtgrpCertificateFeatures : Table<KwekerArtgrpCertificateFeatures>
    {
        public Relation               NvwaCertificateFeature;
        public Relation               ArtikelGroep;
        public FieldPrimaryKey        ID                     ;
        public FieldString            EANCod                 ;
        public FieldString            ArtGrpCod              ;
        public FieldLong              NvwaCertificateFeatureID;
        public FieldString            NvwaCertificateFeatureValue;

        public KwekerArtgrpCertificateFeatures()
            : base()
        {
            Name = "KwekerArtgrpCertificateFeatures";
        }

        public override void InitFields()
        {
            ID                      = PrimaryKeyAndIndex("ID");
            // Same size, 16, as EANCODE on KWEKER, though no relation to that table is declared
            // here.
            EANCod                  = String   ("EANCod"                ,         16);
            ArtGrpCod               = String   ("ArtGrpCod"             ,          8);
            NvwaCertificateFeatureID= Long     ("NvwaCertificateFeatureID",int.MaxValue);
            NvwaCertificateFeatureValue=String ("NvwaCertificateFeatureValue",      100);
        }

        public override void InitRelations()
        {
            NvwaCertificateFeature  = RelationToOne<NVWACertificateFeature>("NvwaCertificateFeature").WithSourceKeys(NvwaCertificateFeatureID).WithTargetKeys(a => a.ID);
            // A to-one link from ArtGrpCod to ARTIKGRP.ARTGRPCOD, so each row names at most one
            // article group.
            ArtikelGroep            = RelationToOne<ARTIKGRP>("ArtikelGroep").WithSourceKeys(ArtGrpCod).WithTargetKeys(a => a.ARTGRPCOD);
        }

        public override void InitIndexes()
        {
        }
    }
}

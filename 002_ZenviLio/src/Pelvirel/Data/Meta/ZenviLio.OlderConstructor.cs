/*
 * Builds the table metadata for one database. The constructor creates a single schema named
 * Public, registers it with the Database base, and then adds 22 table objects whose types come
 * from the global ZenviLio namespace. Six of those tables are flagged NoGeneratedDbTable, which
 * makes StronglyTypedDbTableGenerator.Write(Table) skip them. The TABLE_ properties read tables
 * back out of the Public schema by name string on every access, so they depend on the constructor
 * having filled that schema first. DbContext.Pelvirel lazily creates one shared instance of this
 * class, and callers can also replace it through its setter.
 */
namespace Pelvirel.Data.Meta
{
    using Pelvirel.Data.Common;

    /// <summary>
    /// Everything this database holds is built in its constructor, so an instance is fully
    /// populated before any TABLE_ property can be read.
    /// </summary>
    public class ZenviLio : Database
    {
        /// <summary>
        /// Tables are added to the schema in the order written here. Each region creates one table
        /// object and hands it straight to the schema's table collection, so each table is reached
        /// afterwards only through that collection or the TABLE_ properties.
        /// </summary>
        public ZenviLio()
        {
            // One schema holds every table created below. It is added to the database before its
            // table list is filled, and the later additions go through the same schema object.
            Schema pSchema = new Schema("Public");
            Add(pSchema);


            #region Table ARTICLEGROUPPRICEMODIFICATIONCATEGORIE
            // The global:: prefix is required because inside class ZenviLio the bare name ZenviLio
            // binds to this class itself, not to the ZenviLio namespace that defines the table
            // types.
            Table pTableARTICLEGROUPPRICEMODIFICATIONCATEGORIE = new global::ZenviLio.ArticleGroupPriceModificationCategories();
            // With this flag set, StronglyTypedDbTableGenerator.Write(Table) returns an empty
            // string for the table, so no strongly typed class is emitted for it. The same flag is
            // set on the next five tables.
            pTableARTICLEGROUPPRICEMODIFICATIONCATEGORIE.NoGeneratedDbTable = true;
            pSchema.Tables.Add(pTableARTICLEGROUPPRICEMODIFICATIONCATEGORIE);
            #endregion

            #region Table VERDEELLOCATIE
            Table pTableVERDEELLOCATIE = new global::ZenviLio.VerdeelLocatie();
            pTableVERDEELLOCATIE.NoGeneratedDbTable = true;
            pSchema.Tables.Add(pTableVERDEELLOCATIE);
            #endregion

            #region Table ASN_VERWACHT_WERKELIJK
            Table pTableASN_VERWACHT_WERKELIJK = new global::ZenviLio.AsnVerwachtWerkelijk();
            pTableASN_VERWACHT_WERKELIJK.NoGeneratedDbTable = true;
            pSchema.Tables.Add(pTableASN_VERWACHT_WERKELIJK);
            #endregion

            #region Table FLORIDAYSUPPLIERBATCHES
            Table pTableFLORIDAYSUPPLIERBATCHES = new global::ZenviLio.FloridaySupplierBatch();
            pTableFLORIDAYSUPPLIERBATCHES.NoGeneratedDbTable = true;
            pSchema.Tables.Add(pTableFLORIDAYSUPPLIERBATCHES);
            #endregion

            #region Table FLORIDAYSUPPLIERAUCTIONFULFILLMENTS
            Table pTableFLORIDAYSUPPLIERAUCTIONFULFILLMENTS = new global::ZenviLio.FloridaySupplierAuctionFulfillment();
            pTableFLORIDAYSUPPLIERAUCTIONFULFILLMENTS.NoGeneratedDbTable = true;
            pSchema.Tables.Add(pTableFLORIDAYSUPPLIERAUCTIONFULFILLMENTS);
            #endregion

            #region Table FLORIDAYSUPPLIERAUCTIONDELIVERIES
            Table pTableFLORIDAYSUPPLIERAUCTIONDELIVERIES = new global::ZenviLio.FloridaySupplierAuctionDelivery();
            pTableFLORIDAYSUPPLIERAUCTIONDELIVERIES.NoGeneratedDbTable = true;
            pSchema.Tables.Add(pTableFLORIDAYSUPPLIERAUCTIONDELIVERIES);
            #endregion

            #region Table POLICY
            // From here on, no table sets NoGeneratedDbTable; each is added exactly as
            // constructed.
            Table pTablePOLICY = new global::ZenviLio.Policy();
            pSchema.Tables.Add(pTablePOLICY);
            #endregion

            #region Table POLICYSETTING
            Table pTablePOLICYSETTING = new global::ZenviLio.PolicySetting();
            pSchema.Tables.Add(pTablePOLICYSETTING);
            #endregion

            #region Table POLICYSITUATION
            Table pTablePOLICYSITUATION = new global::ZenviLio.PolicySituation();
            pSchema.Tables.Add(pTablePOLICYSITUATION);
            #endregion

            #region Table POLICYUSER
            Table pTablePOLICYUSER = new global::ZenviLio.PolicyUser();
            pSchema.Tables.Add(pTablePOLICYUSER);
            #endregion

            #region Table POLICYVERKOPER
            Table pTablePOLICYVERKOPER = new global::ZenviLio.PolicyVerkoper();
            pSchema.Tables.Add(pTablePOLICYVERKOPER);
            #endregion

            #region Table SITUATION
            Table pTableSITUATION = new global::ZenviLio.Situation();
            pSchema.Tables.Add(pTableSITUATION);
            #endregion

            #region Table KUBUSROBOKUBLOG
            Table pTableKUBUSROBOKUBLOG = new global::ZenviLio.KubusRoBoKubLog();
            pSchema.Tables.Add(pTableKUBUSROBOKUBLOG);
            #endregion

            #region Table SHOPIFYPRIVACYREQUEST
            Table pTableSHOPIFYPRIVACYREQUEST = new global::ZenviLio.ShopifyPrivacyRequest();
            pSchema.Tables.Add(pTableSHOPIFYPRIVACYREQUEST);
            #endregion

            #region Table SHOPIFYAPPCONFIGURATION
            Table pTableSHOPIFYAPPCONFIGURATION = new global::ZenviLio.ShopifyAppConfiguration();
            pSchema.Tables.Add(pTableSHOPIFYAPPCONFIGURATION);
            #endregion

            #region Table SHOPIFYSHOPTOKEN
            Table pTableSHOPIFYSHOPTOKEN = new global::ZenviLio.ShopifyShopToken();
            pSchema.Tables.Add(pTableSHOPIFYSHOPTOKEN);
            #endregion

            #region Table AUTOMATING_ACTUATORS

            // The six Automating tables follow the same pattern, and the order in which they are
            // added is the order they appear in the schema's collection.
            Table pTableAUTOMATING_ACTUATORS = new global::ZenviLio.Automating_Actuator();
            pSchema.Tables.Add(pTableAUTOMATING_ACTUATORS);
            #endregion

            #region Table AUTOMATING_CONTROLLERS

            Table pTableAUTOMATING_CONTROLLERS = new global::ZenviLio.Automating_Controller();
            pSchema.Tables.Add(pTableAUTOMATING_CONTROLLERS);
            #endregion

            #region Table AUTOMATING_SENSORS

            Table pTableAUTOMATING_SENSORS = new global::ZenviLio.Automating_Sensor();
            pSchema.Tables.Add(pTableAUTOMATING_SENSORS);
            #endregion

            #region Table AUTOMATING_TASKS

            Table pTableAUTOMATING_TASKS = new global::ZenviLio.Automating_Task();
            pSchema.Tables.Add(pTableAUTOMATING_TASKS);
            #endregion

            #region Table AUTOMATING_TASKSENSORS

            Table pTableAUTOMATING_TASKSENSORS = new global::ZenviLio.Automating_TaskSensor();
            pSchema.Tables.Add(pTableAUTOMATING_TASKSENSORS);
            #endregion

            #region Table AUTOMATING_TASKACTUATORS

            Table pTableAUTOMATING_TASKACTUATORS = new global::ZenviLio.Automating_TaskActuator();
            pSchema.Tables.Add(pTableAUTOMATING_TASKACTUATORS);
            #endregion

        }

        public Table TABLE_ARTICLEGROUPPRICEMODIFICATIONCATEGORIE => Public.Tables.Get("");
        /// <summary>
        /// Looks the table up in Public by its name string on every read instead of keeping a
        /// reference. The string must therefore match the name under which the table object was
        /// added, or the lookup will not reach that table.
        /// </summary>
        public Table TABLE_VERDEELLOCATIE => Public.Tables.Get("VERDEELLOCATIE");
        public Table TABLE_ASN_VERWACHT_WERKELIJK => Public.Tables.Get("ASN_VERWACHT_WERKELIJK");
        public Table TABLE_FLORIDAYSUPPLIERBATCHES => Public.Tables.Get("FLORIDAYSUPPLIERBATCHES");
        public Table TABLE_FLORIDAYSUPPLIERAUCTIONFULFILLMENTS => Public.Tables.Get("FLORIDAYSUPPLIERAUCTIONFULFILLMENTS");
        public Table TABLE_FLORIDAYSUPPLIERAUCTIONDELIVERIES => Public.Tables.Get("FLORIDAYSUPPLIERAUCTIONDELIVERIES");
        public Table TABLE_POLICY => Public.Tables.Get("POLICY");
        public Table TABLE_POLICYSETTING => Public.Tables.Get("POLICYSETTING");
        public Table TABLE_POLICYSITUATION => Public.Tables.Get("POLICYSITUATION");
        public Table TABLE_POLICYUSER => Public.Tables.Get("POLICYUSER");
        public Table TABLE_POLICYVERKOPER => Public.Tables.Get("POLICYVERKOPER");
        public Table TABLE_SITUATION => Public.Tables.Get("SITUATION");
        public Table TABLE_KUBUSROBOKUBLOG => Public.Tables.Get("KUBUSROBOKUBLOG");
        public Table TABLE_SHOPIFYPRIVACYREQUEST => Public.Tables.Get("SHOPIFYPRIVACYREQUEST");
        public Table TABLE_SHOPIFYAPPCONFIGURATION => Public.Tables.Get("SHOPIFYAPPCONFIGURATION");
        public Table TABLE_SHOPIFYSHOPTOKEN => Public.Tables.Get("SHOPIFYSHOPTOKEN");
        public Table TABLE_AUTOMATING_ACTUATORS => Public.Tables.Get("AUTOMATING_ACTUATORS");
        public Table TABLE_AUTOMATING_CONTROLLERS => Public.Tables.Get("AUTOMATING_CONTROLLERS");
        public Table TABLE_AUTOMATING_SENSORS => Public.Tables.Get("AUTOMATING_SENSORS");
        public Table TABLE_AUTOMATING_TASKS => Public.Tables.Get("AUTOMATING_TASKS");
        public Table TABLE_AUTOMATING_TASKSENSORS => Public.Tables.Get("AUTOMATING_TASKSENSORS");
        public Table TABLE_AUTOMATING_TASKACTUATORS => Public.Tables.Get("AUTOMATING_TASKACTUATORS");
    }
}

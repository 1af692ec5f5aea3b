/*
 * Gives typed access to rows of priority criteria in a decorated DbTable. Each row holds an id, a
 * long sequence value, int thresholds and bool flags. The flags are read with FieldGetL.
 * VolledigOpLocatie, MinAantalKolliOpLocatie and DebiteurPickPrio each have a companion
 * NVT-prefixed bool column; the two EindTijdXMin columns have none. The only order is keyed by the
 * id, followed by the optional Volgorde value.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class PickorderPrioriteitBepalen : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PickorderPrioriteitBepalen()
            : base(null)
        { }

        public PickorderPrioriteitBepalen(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public long PickorderPrioriteitBepalenID { get => FieldGetLI("PickorderPrioriteitBepalenID"); set => FieldPut("PickorderPrioriteitBepalenID", value); }

        /// <summary>
        /// Volgorde is stored as long and is the second key part in
        /// Seek_PickorderPrioriteitBepalenID.
        /// </summary>
        public long Volgorde { get => FieldGetLI("Volgorde"); set => FieldPut("Volgorde", value); }

        public bool VolledigOpLocatie { get => FieldGetL("VolledigOpLocatie"); set => FieldPut("VolledigOpLocatie", value); }

        public int MinAantalKolliOpLocatie { get => FieldGetI("MinAantalKolliOpLocatie"); set => FieldPut("MinAantalKolliOpLocatie", value); }

        /// <summary>
        /// EindTijdXMinStart and EindTijdXMinEind are separate int columns and are not checked
        /// against each other here.
        /// </summary>
        public int EindTijdXMinStart { get => FieldGetI("EindTijdXMinStart"); set => FieldPut("EindTijdXMinStart", value); }

        public int EindTijdXMinEind { get => FieldGetI("EindTijdXMinEind"); set => FieldPut("EindTijdXMinEind", value); }

        public int DebiteurPickPrio { get => FieldGetI("DebiteurPickPrio"); set => FieldPut("DebiteurPickPrio", value); }

        /// <summary>
        /// NVTVolledigOpLocatie, NVTMinAantalKolliOpLocatie and NVTDebiteurPickPrio pair by name
        /// with the three criteria columns above, each stored as its own bool column.
        /// </summary>
        public bool NVTVolledigOpLocatie { get => FieldGetL("NVTVolledigOpLocatie"); set => FieldPut("NVTVolledigOpLocatie", value); }

        public bool NVTMinAantalKolliOpLocatie { get => FieldGetL("NVTMinAantalKolliOpLocatie"); set => FieldPut("NVTMinAantalKolliOpLocatie", value); }

        public bool NVTDebiteurPickPrio { get => FieldGetL("NVTDebiteurPickPrio"); set => FieldPut("NVTDebiteurPickPrio", value); }


        public bool SetOrderFast_PickorderPrioriteitBepalenID()
        {
            return SetOrderFast("PickorderPrioriteitBepalenID");
        }

        /// <summary>
        /// volgorde is optional; for example, passing only id 4 sends
        /// ("pickorderprioriteitbepalenid", 4, "volgorde", null).
        /// </summary>
        public bool Seek_PickorderPrioriteitBepalenID(long pickorderprioriteitbepalenid, long? volgorde = null)
        {
            SetOrderFast("PickorderPrioriteitBepalenID");
            return SeekIgnoreNullValues("pickorderprioriteitbepalenid", pickorderprioriteitbepalenid, "volgorde", volgorde);
        }
    }
}

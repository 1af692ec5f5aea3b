/*
 * Typed wrapper over a DbTable whose properties map one to one onto the columns ID,
 * GENUSANDSPECIES and EPPOCODE by name. Each property reads through a FieldGet call and writes
 * through FieldPut.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EPPO : DecoratedDbTable, IStronglyTypedDbTable
	{
		public EPPO() : base(null)
		{
		}
		
		public EPPO(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public long ID
		{
			get
			{
				return FieldGetLI("ID");
			}
			set
			{
				FieldPut("ID", value);
			}
		}
		
		public string GENUSANDSPECIES
		{
			get
			{
				return FieldGetC("GENUSANDSPECIES");
			}
			set
			{
				FieldPut("GENUSANDSPECIES", value);
			}
		}
		
		public string EPPOCODE
		{
			get
			{
				return FieldGetC("EPPOCODE");
			}
			set
			{
				FieldPut("EPPOCODE", value);
			}
		}
		
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}
		
		/// <summary>
		/// Selects the ID order before seeking and does not check whether SetOrderFast succeeded,
		/// so only the seek's result is returned.
		/// </summary>
		public bool Seek_ID(long id)
		{
			this.SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}
	} // EPPO

} // Pelvirel.Data.Tables

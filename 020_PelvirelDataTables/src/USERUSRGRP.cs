/*
 * Maps a user string to an integer user group through typed properties over the base field
 * helpers, and offers three named orders. Besides USER and USERGROEP, it has a _version order with
 * a long key, though no _version property is exposed. Each Seek_ method selects its order first
 * and then seeks.
 */
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class USERUSRGRP : DecoratedDbTable, IStronglyTypedDbTable
	{
        public USERUSRGRP() : base(null) { }
        public USERUSRGRP(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

		public string USER
		{
            get => FieldGetC("USER");
			set => FieldPut("USER", value);
		}
		
		public int USERGROEP
		{
            get => FieldGetI("USERGROEP");
			set => FieldPut("USERGROEP", value);
		}
		
		public bool SetOrderFast__version()
		{
			return SetOrderFast("_version");
		}
		
		public bool SetOrderFast_USER()
		{
			return SetOrderFast("USER");
		}
		
		public bool SetOrderFast_USERGROEP()
		{
			return SetOrderFast("USERGROEP");
		}
		
		/// <summary>
		/// The doubled underscore comes from the Seek_ prefix joined to the order name _version.
		/// </summary>
		public bool Seek__version(long _version)
		{
			SetOrderFast("_version");
			return SeekIgnoreNullValues("_version", _version);
		}
		
		public bool Seek_USER(SeekString user)
		{
			SetOrderFast("USER");
			return SeekIgnoreNullValues("user", user);
		}
		
		public bool Seek_USERGROEP(int usergroep)
		{
			SetOrderFast("USERGROEP");
			return SeekIgnoreNullValues("usergroep", usergroep);
		}
	}
}

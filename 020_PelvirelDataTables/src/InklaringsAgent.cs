/*
 * Wraps a Pelvirel.DbTable exposing ID, ECustomsProxyTypeId, Agent and a bool Standaard. It offers
 * one order keyed by ECustomsProxyTypeId and then an optional agent.
 */
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class InklaringsAgent : DecoratedDbTable, IStronglyTypedDbTable
	{
		public InklaringsAgent() : base(null)
		{
		}

		public InklaringsAgent(Pelvirel.DbTable decorated) : base(decorated)
		{
		}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		public long ID
		{
			get { return FieldGetLI("ID"); }
			set { FieldPut("ID", value); }
		}

		public long ECustomsProxyTypeId
		{
			get { return FieldGetLI("ECustomsProxyTypeId"); }
			set { FieldPut("ECustomsProxyTypeId", value); }
		}

		public string Agent
		{
			get { return FieldGetC("Agent"); }
			set { FieldPut("Agent", value); }
		}

		public bool Standaard
		{
			get { return FieldGetL("Standaard"); }
			set { FieldPut("Standaard", value); }
		}

		public bool SetOrderFast_ECustomsProxyTypeId()
		{
			return SetOrderFast("ECustomsProxyTypeId");
		}


		/// <summary>
		/// Example: Seek_ECustomsProxyTypeId(3) sends "ecustomsproxytypeid", 3, "agent", null;
		/// passing an agent sends its value in place of that null.
		/// </summary>
		public bool Seek_ECustomsProxyTypeId(long ecustomsproxytypeid, SeekString? agent = null)
		{
			SetOrderFast("ECustomsProxyTypeId");
			return SeekIgnoreNullValues(
				"ecustomsproxytypeid",
				ecustomsproxytypeid,
				"agent",
				agent
				);
		}
	}
}

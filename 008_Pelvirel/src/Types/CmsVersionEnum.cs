/*
 * CMS versions; EnumMember makes CMS1_0 and CMS2_0 serialize as CMS1.0 and CMS2.0.
 */
using System.Runtime.Serialization;

namespace Pelvirel.Types
{
	public enum CmsVersionEnum
	{
		Version2017,
		[EnumMember(Value = "CMS1.0")]
		CMS1_0,
		[EnumMember(Value = "CMS2.0")]
		CMS2_0,
	}
}

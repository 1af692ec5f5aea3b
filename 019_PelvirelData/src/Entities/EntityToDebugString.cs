/*
 * Formats an entity as its type name and primary-key values, e.g. "Order { Id: 5 }", or as
 * "<null>" when there is no entity.
 */
using Pelvirel.Data.Entities.Metadata;
using System.Text;

namespace Pelvirel.Data.Entities
{
	internal static class EntityToDebugString
	{
		public static string ToDebugString(this EntityType type, object? entity)
		{
			if(entity == null)
			{
				return "<null>";
			}

			var stringBuilder = new StringBuilder();

			stringBuilder.Append($"{type.Type.Name} {{ ");
			// Puts ", " only between keys, giving "Line { OrderId: 5, No: 2 }". A null key value
			// prints nothing after the colon.
			var first = true;
			foreach(var prop in type.GetPrimaryKeyFields())
			{
				if(first)
				{
					first = false;
				}
				else
				{
					stringBuilder.Append(", ");
				}

				var value = prop.GetValue(entity);

				stringBuilder.Append(prop.Name);
				stringBuilder.Append(": ");
				stringBuilder.Append(value);
			}
			stringBuilder.Append(" }");

			return stringBuilder.ToString();
		}
	}
}

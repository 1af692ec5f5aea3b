/*
 * Declares the Automating_Sensor table: a primary-key Id, a long ControllerId, and node, address,
 * description and name strings. Rows are reached from Automating_Controller.Sensors through
 * ControllerId and from Automating_TaskSensor.Sensor through SensorId.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class Automating_Sensor : Table<Automating_Sensor>
	{
		public FieldPrimaryKey Id; 
		public FieldString NodeId; 
		public FieldLong ControllerId; 
		public FieldString Address; 
		public FieldString Description; 
		public FieldString SensorName; 

		public Automating_Sensor() : base()
		{
			Name = "Automating_Sensor";
		}
		public override Field[] GetPrimaryKey()
		{
			return new Field[] { Id };
		}
		public override void InitFields()
		{
			Id = PrimaryKeyAndIndex(nameof(Id));
			NodeId = String("NodeId", 50);
			// This column is matched against Automating_Controller.Id. The relation is declared on
			// the controller's side, not here.
			ControllerId = Long("ControllerId", null, null, null, false);
			Address = String("Address", 50);
			Description = String("Description", 50);
			SensorName = String("SensorName", 50);
		}
	}
} // ZenviLio
#pragma warning restore 1591

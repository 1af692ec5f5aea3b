/*
 * Declares the Automating_Actuator table: a primary-key Id, a long ControllerId, and node,
 * address, description, input-type and name strings. Automating_Controller.Actuators reaches these
 * rows through ControllerId, and Automating_TaskActuator.Actuator points at them.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class Automating_Actuator : Table<Automating_Actuator>
	{
		public FieldPrimaryKey Id; 
		public FieldString NodeId; 
		public FieldLong ControllerId; 
		public FieldString Address; 
		public FieldString Description; 
		public FieldString InputType; 
		public FieldString ActuatorName; 

		public Automating_Actuator() : base()
		{
			Name = "Automating_Actuator";
		}
		public override Field[] GetPrimaryKey()
		{
			return new Field[] { Id };
		}
		public override void InitFields()
		{
			// Id comes from PrimaryKeyAndIndex, unlike the Long columns in other tables that refer
			// back to it.
			Id = PrimaryKeyAndIndex(nameof(Id));
			NodeId = String("NodeId", 50);
			// Target key of Automating_Controller.Actuators: an actuator belongs to the controller
			// whose Id equals this value.
			ControllerId = Long("ControllerId", null, null, null, false);
			Address = String("Address", 50);
			Description = String("Description", 50);
			InputType = String("InputType", 50);
			ActuatorName = String("ActuatorName", 50);
		}
	}
} // ZenviLio
#pragma warning restore 1591

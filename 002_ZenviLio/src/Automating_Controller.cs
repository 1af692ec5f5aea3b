/*
 * Declares the Automating_Controller table and its three one-to-many relations. Sensors, Actuators
 * and Tasks each join this table's Id to the ControllerId column of Automating_Sensor,
 * Automating_Actuator and Automating_Task. Automating_Task.Controller runs the other way over the
 * same column, so tasks can be reached from either end.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class Automating_Controller : Table<Automating_Controller>
	{
		public FieldPrimaryKey Id; 
		public FieldInteger RefId; 
		public FieldString Address; 
		public FieldString UserId; 
		public FieldString ControllerUserId; 
		public FieldString ControllerPassword; 
		public FieldString Description; 
		public FieldShort Protocol; 

		public Automating_Controller() : base()
		{
			Name = "Automating_Controller";
		}
		#region Relations
		/// <summary>
		/// These relation fields are assigned in InitRelations and stay null until it runs.
		/// </summary>
		public Relation Sensors; 
		public Relation Actuators; 
		public Relation Tasks; 

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { Id };
		}
		public override void InitRelations()
		{
			// The source key is Id and the target key is the sensor's ControllerId. For example,
			// controller Id 3 yields every Automating_Sensor row whose ControllerId is 3.
			Sensors = RelationToMany<Automating_Sensor>(nameof(Sensors))
							.WithSourceKeys(Id)
							.WithTargetKeys(a => a.ControllerId);
			Actuators = RelationToMany<Automating_Actuator>(nameof(Actuators))
							.WithSourceKeys(Id)
							.WithTargetKeys(a => a.ControllerId);
			// Uses the same key pair as Sensors and Actuators. Automating_Task.Controller is the
			// to-one counterpart over the same ControllerId column.
			Tasks = RelationToMany<Automating_Task>(nameof(Tasks))
							.WithSourceKeys(Id)
							.WithTargetKeys(t => t.ControllerId);
		}
		#endregion
		public override void InitFields()
		{
			// Id is the only key, and RefId is a plain integer with no index.
			Id = PrimaryKeyAndIndex(nameof(Id));
			RefId = Integer("RefId");
			Address = String("Address", 50);
			UserId = String("UserId", 8);
			ControllerUserId = String("ControllerUserId", 50);
			ControllerPassword = String("ControllerPassword", 50);
			Description = String("Description", 50);
			Protocol = Short("Protocol");
		}
	}
} // ZenviLio
#pragma warning restore 1591

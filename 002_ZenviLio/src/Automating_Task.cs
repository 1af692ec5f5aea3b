/*
 * Declares the Automating_Task table, which links a controller to its sensors and actuators.
 * Controller follows ControllerId up to one Automating_Controller. TaskSensors and TaskActuators
 * follow Id down to link rows whose TaskId matches, and each of those rows points at one sensor or
 * actuator.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class Automating_Task : Table<Automating_Task>
	{
		public FieldPrimaryKey Id; 
		public FieldString Description; 
		public FieldLong ControllerId; 
		public FieldShort Type; 

		public Automating_Task() : base()
		{
			Name = "Automating_Task";
		}
		#region Relations
		public Relation Controller; 
		public Relation TaskSensors; 
		public Relation TaskActuators; 

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { Id };
		}
		public override void InitRelations()
		{
			// To-one over ControllerId, the column that Automating_Controller.Tasks uses as its
			// target key, so both relations describe the same link.
			Controller = RelationToOne<Automating_Controller>(nameof(Controller))
							.WithSourceKeys(ControllerId);
			// For example, task Id 7 yields every Automating_TaskSensor row with TaskId 7, and
			// each row's Sensor relation then gives the sensor.
			TaskSensors = RelationToMany<Automating_TaskSensor>(nameof(TaskSensors))
							.WithSourceKeys(Id)
							.WithTargetKeys(a => a.TaskId);
			TaskActuators = RelationToMany<Automating_TaskActuator>(nameof(TaskActuators))
							.WithSourceKeys(Id)
							.WithTargetKeys(a => a.TaskId);
		}
		#endregion
		public override void InitFields()
		{
			Id = PrimaryKeyAndIndex(nameof(Id));
			Description = String("Description", 50);
			ControllerId = Long("ControllerId", null, null, null, false);
			Type = Short("Type");
		}
	}
} // ZenviLio
#pragma warning restore 1591

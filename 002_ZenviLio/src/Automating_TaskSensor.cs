/*
 * Declares the link table between tasks and sensors, built like the actuator link table. Each row
 * holds its own Id, a TaskId and a SensorId, with to-one relations Sensor and Task.
 * Automating_Task.TaskSensors reaches these rows through TaskId.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class Automating_TaskSensor : Table<Automating_TaskSensor>
	{
		public FieldPrimaryKey Id; 
		public FieldLong TaskId; 
		public FieldLong SensorId; 

		public Automating_TaskSensor() : base()
		{
			Name = "Automating_TaskSensor";
		}
		#region Relations
		public Relation Sensor; 
		public Relation Task; 

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { Id };
		}
		public override void InitRelations()
		{
			// Sensor follows SensorId to Automating_Sensor, and Task follows TaskId to
			// Automating_Task. Chained after Automating_Task.TaskSensors, this gives a task's
			// sensors.
			Sensor = RelationToOne<Automating_Sensor>(nameof(Sensor))
							.WithSourceKeys(SensorId);
			Task = RelationToOne<Automating_Task>(nameof(Task))
							.WithSourceKeys(TaskId);
		}
		#endregion
		public override void InitFields()
		{
			Id = PrimaryKeyAndIndex(nameof(Id));
			TaskId = Long("TaskId", null, null, null, false);
			SensorId = Long("SensorId", null, null, null, false);
		}
	}
} // ZenviLio
#pragma warning restore 1591

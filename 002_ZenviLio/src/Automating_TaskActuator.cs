/*
 * Declares the link table between tasks and actuators. Each row holds its own Id plus a TaskId and
 * an ActuatorId, with a to-one relation over each. Automating_Task.TaskActuators reaches these
 * rows through TaskId.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class Automating_TaskActuator : Table<Automating_TaskActuator>
	{
		public FieldPrimaryKey Id; 
		public FieldLong TaskId; 
		public FieldLong ActuatorId; 

		public Automating_TaskActuator() : base()
		{
			Name = "Automating_TaskActuator";
		}
		#region Relations
		public Relation Actuator; 
		public Relation Task; 

		/// <summary>
		/// The key is Id alone, so TaskId and ActuatorId are not part of it. Each row stands for
		/// one task-actuator pairing.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return new Field[] { Id };
		}
		public override void InitRelations()
		{
			Actuator = RelationToOne<Automating_Actuator>(nameof(Actuator))
							.WithSourceKeys(ActuatorId);
			Task = RelationToOne<Automating_Task>(nameof(Task))
							.WithSourceKeys(TaskId);
		}
		#endregion
		public override void InitFields()
		{
			Id = PrimaryKeyAndIndex(nameof(Id));
			TaskId = Long("TaskId", null, null, null, false);
			ActuatorId = Long("ActuatorId", null, null, null, false);
		}
	}
} // ZenviLio
#pragma warning restore 1591

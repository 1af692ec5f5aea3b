/*
 * Names the states an action can reach, from Started to Exception.
 */
using System;

namespace Pelvirel.Domein
{
	public enum ActionState
	{
		Started,
		Completed,
		Cancelled,
		Incompleted,
		Exception,
	}
}

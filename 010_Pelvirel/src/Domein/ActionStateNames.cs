namespace Pelvirel.Domein;

/// <summary>
/// The names this part's progress reports give ActionState, pointed at the states the enum holds:
/// a step starts (Start) and ends (End, Finished).
/// </summary>
public static class ActionStateNames
{
    extension(ActionState)
    {
        public static ActionState Start => ActionState.Started;
        public static ActionState End => ActionState.Completed;
        public static ActionState Finished => ActionState.Completed;
    }
}

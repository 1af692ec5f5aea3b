namespace ValraTro.Azure.ApplicationInsights
{
    /// <summary>
    /// One user action to report: what was used (Name, Parent: the control path) and how long its
    /// handlers took in milliseconds.
    /// </summary>
    public class TrackEventArgs
    {
        public string Name { get; set; }
        public string Parent { get; set; }
        public double Duration { get; set; }
    }

    /// <summary>
    /// Reports user actions; with no telemetry service here they go to the trace.
    /// </summary>
    public static class FTelemetryService
    {
        public static void TrackEvent(TrackEventArgs args)
        {
            FTrace.WriteLine("{0} ({1:N0} ms)", args.Name, args.Duration);
        }
    }
}

/*
 * Checks that a BusinessProcessFeedback subclass reports through the feedback objects assigned to
 * it. ImportProcess raises one action, one progress value and one error, and the test's handlers
 * record what reaches them.
 */
using System;
using System.Collections.Generic;
using Pelvirel.Business;
using Pelvirel.Domein;
using Xunit;

namespace Pelvirel.Framework.Core.Tests;

public class BusinessProcessFeedbackTests
{
    private enum Step { Import }

    private sealed class ImportProcess : BusinessProcessFeedback
    {
        /// <summary>
        /// In order: an action start, progress of one half, and an error with the process as its
        /// subject and Step.Import as the error.
        /// </summary>
        public override void Execute()
        {
            ProgressFeedback.OnActionInfo(Step.Import, ActionState.Started);
            ProgressFeedback.OnProgressInfo(0.5);
            ErrorFeedback.OnErrorInfo(this, Step.Import);
        }
    }

    [Fact]
    public void ProgressAndErrorsRaisedByAProcessReachTheirHandlers()
    {
        // The feedback objects are assigned before any handler is attached and before Execute uses
        // them.
        var process = new ImportProcess { ProgressFeedback = new ProgressInfoFeedback(), ErrorFeedback = new ErrorInfoFeedback() };
        var progress = new List<double>();
        var actions = new List<ActionState>();
        ErrorInfoEventArgs error = null;
        process.ProgressFeedback.ProgressInfo += (sender, e) => progress.Add(e.Progress);
        process.ProgressFeedback.ActionInfo += (sender, e) => actions.Add(e.State);
        process.ErrorFeedback.ErrorInfo += (sender, e) => error = e;

        process.Execute();

        Assert.Equal(new[] { 0.5 }, progress);
        Assert.Equal(new[] { ActionState.Started }, actions);
        Assert.Same(process, error.Subject);
        Assert.Equal(Step.Import, error.Error);
        // After one reported error, the error feedback reports HasError.
        Assert.True(process.ErrorFeedback.HasError);
    }
}

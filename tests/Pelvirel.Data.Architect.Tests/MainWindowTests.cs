using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Pelvirel.Data.Architect.Windows.Forms;
using Xunit;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// The main window as the program opens it: the object browser docked in it and the model
    /// made with it.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void The_main_window_opens_with_the_object_browser_and_its_status_bar()
        {
            using var main = new Main();
            main.WindowState = FormWindowState.Normal;
            main.Show();
            var clock = Stopwatch.StartNew();
            // The object browser is docked after Show, through messages, so pump for up to 10 s
            // until it is in the dock panel.
            while (clock.Elapsed < TimeSpan.FromSeconds(10) && !main.dockPanel.Contents.OfType<ObjectBrowser>().Any())
                System.Windows.Forms.Application.DoEvents();

            Assert.Same(main, Main.Instance);
            Assert.NotNull(Pelvirel.Data.Architect.Model.Main.Instance);
            Assert.Contains(main.dockPanel.Contents, c => c is ObjectBrowser);

            Pelvirel.Data.Architect.Model.Main.Instance.SetStatusText("Ready");
            main.SetCaption("Query 1 - Query");
            // SetCaption appends the program name: "Query 1 - Query" becomes "Query 1 - Query -
            // Data Architect".
            Assert.Equal("Query 1 - Query - Data Architect", main.Text);
            main.Close();
        }
    }
}

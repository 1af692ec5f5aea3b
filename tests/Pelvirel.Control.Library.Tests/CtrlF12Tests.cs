/*
 * Tests of the CtrlF12 layout feature on tool strips: hiding items in design mode, saving a layout
 * file and reading it back through CtrlF12ConfigFileManager, applying a layout by container id,
 * and a status panel entering design mode. NewStrip builds a fresh FSToolStrip with two named
 * buttons and gives it parent functions that identify a container by the strip's name, so layouts
 * are keyed by mainStrip.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pelvirel.CtrlF12;
using Xunit;

namespace Pelvirel.Control.Library.Tests
{
    public class CtrlF12Tests
    {
        private static (FSToolStrip strip, ToolStripButton open, ToolStripButton delete) NewStrip()
        {
            var strip = new FSToolStrip { Name = "mainStrip" };
            var open = new ToolStripButton("Open") { Name = "btnOpen" };
            var delete = new ToolStripButton("Delete") { Name = "btnDelete" };
            strip.Items.Add(open);
            strip.Items.Add(delete);
            // The screen names each control by its guid; this screen uses the strip's name.
            strip.Init(new CtrlF12ParentFunctions(c => c is ToolStrip s ? s.Name : "", () => { }, () => { }, () => false));
            return (strip, open, delete);
        }

        [Fact]
        public async Task A_saved_layout_read_back_hides_the_item_hidden_in_design_mode()
        {
            // A random temporary directory holding the file Scherm; the test deletes the directory
            // at the end.
            var path = Path.Combine(Path.GetTempPath(), "ctrlf12-" + Path.GetRandomFileName(), "Scherm");
            var (strip, open, delete) = NewStrip();

            // The screen saves the layout when the user leaves design mode, before the strip
            // leaves it.
            strip.EnterDesignMode();
            // Clicking Delete in design mode is what leaves it hidden, as the assertion after
            // leaving design mode shows.
            delete.PerformClick();
            var (_, container) = strip.GetCurrentConfig();
            strip.LeaveDesignMode();
            Assert.False(delete.Available);
            await CtrlF12ConfigFileManager.SetConfig(path, new List<XMLContainer> { container });

            var saved = await CtrlF12ConfigFileManager.GetConfig(path);
            var (strip2, open2, delete2) = NewStrip();
            // Layouts are passed keyed by container id, which matches the strip name mainStrip.
            strip2.LoadCustomConfig(saved.ToDictionary(c => c.ID));

            Assert.True(open2.Available);
            Assert.False(delete2.Available);
            Assert.True(strip2.HasConfigFile());
            Directory.Delete(Path.GetDirectoryName(path), true);
        }

        [Fact]
        public void An_item_added_after_the_layout_was_saved_starts_hidden()
        {
            var (strip, open, delete) = NewStrip();
            // The layout lists only btnOpen, so btnDelete is an item the layout doesn't know.
            var layout = new XMLContainer("mainStrip", new List<XMLItem> { new XMLItem("btnOpen", XMLState.Shown) });

            strip.LoadCustomConfig(new Dictionary<string, XMLContainer> { ["mainStrip"] = layout });

            Assert.True(open.Available);
            Assert.False(delete.Available);
        }

        [Fact]
        public async Task A_layout_id_without_a_file_gives_no_layout()
        {
            Assert.Null(await CtrlF12ConfigFileManager.GetConfig(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())));
            // An empty path also gives null rather than an error.
            Assert.Null(await CtrlF12ConfigFileManager.GetConfig(""));
        }

        [Fact]
        public void A_status_panel_hidden_from_the_start_enters_design_mode()
        {
            var strip = new StatusStrip();
            // The panel is hidden before the manager ever sees it.
            var panel = new ToolStripStatusLabel("Gebruiker") { Available = false };
            strip.Items.Add(panel);
            // Null for the other two arguments; this test needs only the item collection.
            var manager = new CtrlF12StatusStripManager(strip.Items, null, null);

            manager.OnDesignMode(panel);

            // After entering design mode, the panel must still be the strip's first item.
            Assert.Same(panel, strip.Items[0]);
        }
    }
}

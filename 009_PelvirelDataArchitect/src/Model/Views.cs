/*
 * Loads the database's views under the views node of the object browser. LoadContent starts an
 * asynchronous load that clears, fetches and sorts the view list on a worker thread, then rebuilds
 * the child tree nodes, or shows the error message as a single node instead. Reset empties the
 * list so the next LoadContent fetches again.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Architect.Model;

class Views : TreeObject
{
    internal Database Database { get; set; }
    /// <summary>
    /// View keys are compared without regard to case.
    /// </summary>
    public Pelvirel.Data.Common.LookupList<string, View> ChildViews = new Pelvirel.Data.Common.LookupList<string, View>(System.StringComparer.InvariantCultureIgnoreCase);
    internal Views(Database database)
    {
        this.Database = database;
    }

    public override void LoadContent(bool beginUpdate = true)
    {
        LoadViews();
    }

    /// <summary>
    /// LoadContent returns as soon as the worker task is started, before any views arrive.
    /// </summary>
    private async void LoadViews()
    {
        if (!contentLoaded)
        {
            // Set before the await, so a second call made during loading starts no further fetch;
            // it is reset to false on failure, so a later call retries.
            contentLoaded = true;
            System.Exception error = null;

            await Task.Run(() =>
            {
                try
                {
                    ChildViews.Clear();
                    ChildViews.AddRange(Database.GetRepo().GetViews());
                    // Sorted by Name with string.CompareTo, which compares by the current culture.
                    ChildViews.Sort((a, b) => a.Name.CompareTo(b.Name));
                }
                catch (System.Exception e)
                {
                    error = e;
                    contentLoaded = false;
                }
            });

            // The tree is rebuilt only after the worker task has finished.
            Node.TreeView.BeginUpdate();
            Node.Nodes.Clear();
            if (error != null)
            {
                Node.Nodes.Add(error.Message);
            }
            else
            {
                foreach (View t in ChildViews)
                    Node.Nodes.Add(t.Node = t.CreateNode());
            }
            Node.TreeView.EndUpdate();
        }
    }

    internal void Reset()
    {
        ChildViews.Clear();
        contentLoaded = false;
    }

}

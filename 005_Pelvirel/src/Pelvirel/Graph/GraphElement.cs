/*
 * Base for plotted elements: Paint draws using the graph's transform, and the finalizer calls
 * Dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Pelvirel.Graph;

public abstract class GraphElement : IDisposable
{
    public abstract void Paint(GraphModel model, Graphics g);
    public GraphElement() {}
    ~GraphElement() { Dispose(); }
    public virtual void Dispose() {}
}

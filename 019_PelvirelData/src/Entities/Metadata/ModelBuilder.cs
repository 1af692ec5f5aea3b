/*
 * Wraps a Model passed in by internal code and exposes no members.
 */
namespace Pelvirel.Data.Entities.Metadata;

public class ModelBuilder
{
    private Model _model;

    internal ModelBuilder(Model model)
    {
        _model = model;
    }
}

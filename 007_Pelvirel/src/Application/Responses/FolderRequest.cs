/*
 * Request answered with a string; the constructor sets the inherited Title.
 */
namespace Pelvirel.Application.Responses
{
  public class FolderRequest : SimpleRequest, Framework.Shared.Application.IResponse<string>
  {
    public FolderRequest( string title) : base()
    {
      this.Title = title;
    }
  }
}

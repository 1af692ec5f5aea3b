/*
 * Error response carrying a title, a message and an optional owner form. ToString prefixes the
 * base object text, which is the type name, before the title and message.
 */
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Windows.Forms;

namespace Pelvirel.Application.Responses
{
  public class Fout : IResponse
  {
    public string Title { get; set; }
    public string Message { get; set; }
    public IForm Owner { get; set; }
    public Fout() { }
    public Fout(string title, string message)
    {
      this.Title = title;
      this.Message = message;
    }
    public override string ToString()
    {
      return $"{base.ToString()} Title: {Title}, Message: {this.Message}";
    }
  }
}

/*
 * Response carrying a status text. ToString renders it as the word Status followed by the text in
 * single quotes.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses
{
  public class Status : IResponse
  {
    public string Text { get; set; }
    public Status(string text)
    {
      this.Text = text;
    }
    public override string ToString()
    {
      return "Status '" + this.Text + "'.";
    }
  }
}
